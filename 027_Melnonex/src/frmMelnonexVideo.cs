/*
 * Live-view window for one camera channel. The constructor opens a cmrControl with the camera's
 * address, port, credentials and protocol. It lists every camera channel of the same XPO session
 * in a grid and builds four tile layouts (one, two, four and eight tiles) inside pcViewer, showing
 * the four-tile layout first. When the form is shown, its own channel starts in the first
 * four-tile slot; pressing a grid cell loads that row's channel into the selected tile. PTZ
 * buttons send a command on mouse down and the same command with the stop flag on mouse up, all
 * through the shared control's real-play handle at the speed in txtSpeed. Stored Feed and File
 * open a frmFeed beside this form, sound a looped alarm when there is a non-shared code, and Talk
 * starts a two-way audio session whose callback forwards captured audio.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Melnonex.DevSDK.Alarm;
using Melnonex.DevSDK.Dhnetsdk;
using DevExpress.Utils;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using ONVIF.PTZ;
using Melnonex.DevSDK.ASMTalk;

namespace Melnonex
{
    public partial class frmMelnonexVideo : XtraForm
    {
        #region ========== Atributos ==========

        private const string pMsgTitle = "Melnonex";
        private const string pErrInfoFormatStyle = "Code: errcode;\nDescription: errmSG.";
        /// <summary>
        /// Read by gvChannels_MouseMove to start a drag; null means no drag is pending.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo downHitInfo = null;
        /// <summary>
        /// The four layouts share pcViewer; each view button hides the other three and shows one.
        /// </summary>
        private usrCtlOne viewer1;
        private usrCtlTwo viewer2;
        private usrCtlFour viewer4;
        private usrCtlEight viewer8;
        /// <summary>
        /// One connection shared by every tile, the PTZ buttons, sound and talk; set to null on
        /// close only when StopConnect reports success.
        /// </summary>
        private cmrControl _cmrControl;
        /// <summary>
        /// Replaced by the constructor's protocol argument.
        /// </summary>
        private CameraProtocol protocol = CameraProtocol.MELNONEX;

        // Por si se viene de la actualización de Eventos para tomar el Url de la Captura
        private xpoEvent alarmEvent = null;

        // Lugar donde guardar videos y capturas
        private string saveVideoPath;

        /// <summary>
        /// Camera address and port from the constructor, used by the first tile, the web window and
        /// the connection log.
        /// </summary>
        private string _location;
        private ushort _PORT;
        private bool inTest;

        // inicializa el código de alarma
        private xpoAlarmCode code = null;

        // el canal de la cámara que la ventana muestra al abrirse
        private xpoCameraChannel cameraChannel;

        private readonly string datafolder = @"C:\Data";

        frmMelnonexTalk talk = null;
        /// <summary>
        /// True while a talk session is forwarding audio; OnDataCallBack sends data only while it
        /// is set.
        /// </summary>
        bool _lock = false;

        #endregion =============================

        #region ========== Constructores ==========
        /// <summary>
        /// Reads address, port, login and password from the alarm code's channel camera, so
        /// _code.Channel and its Camera must not be null. Convert.ToUInt16 throws for a port above
        /// 65535 or for text that is not a number.
        /// </summary>
        public frmMelnonexVideo(xpoAlarmCode _code, xpoEvent _alarmevent, CameraProtocol _protocol)
            : this(_code.Channel.Camera.location, Convert.ToUInt16(_code.Channel.Camera.port), _code.Channel.Camera.login, _code.Channel.Camera.password, _protocol, _code.Channel)
        {
            // The alarm's camera channel, with the alarm's code and event.
            code = _code;
            // Overrides the code taken from the channel's event_code by the chained constructor.
            alarmEvent = _alarmevent;
        }

        /// <summary>
        /// Called from Shown; as an async void method it returns to the caller at the first await,
        /// and nothing waits for it.
        /// </summary>
        public async void ViewerTask()
        {
            await InitViewer();
        }

        private void InitControls()
        {
            // The four layouts share the viewer panel; the four-tile one is shown first.
            viewer1 = new usrCtlOne(_cmrControl);
            // Each layout receives the shared connection, so _cmrControl must exist before this
            // runs.
            viewer2 = new usrCtlTwo(_cmrControl);
            viewer4 = new usrCtlFour(_cmrControl);
            viewer8 = new usrCtlEight(_cmrControl);
            foreach (Control viewer in new Control[] { viewer1, viewer2, viewer8, viewer4 })
            {
                viewer.Dock = DockStyle.Fill;
                // Hidden docked controls take no layout space, so only the four-tile layout fills
                // the panel.
                viewer.Visible = viewer == viewer4;
                pcViewer.Controls.Add(viewer);
            }
        }

        /// <summary>
        /// Points the four-tile slot named panelCtl1 at this window's channel and starts it. First
        /// throws if the layout has no tile with that name.
        /// </summary>
        private async Task InitViewer()
        {
            // The window's channel plays in the first tile of the four-tile layout.
            ControlDevice tile = ControlDevice.Tiles(viewer4).First(t => t.Name == "panelCtl1");
            tile.Tag = cameraChannel.camerachannelid;
            tile.Location = _location;
            tile.Port = _PORT.ToString();
            // The tile reuses this window's login handle instead of logging in with credentials,
            // as grid-loaded tiles do.
            tile.UserID = _cmrControl.g_lLoginHandle;
            tile.Channel = cameraChannel.channelid;
            tile.DoInit();
            // Gives the method an await so the caller regains control after DoInit.
            await Task.Yield();
        }

        public frmMelnonexVideo(string location, ushort port, string login, string password, CameraProtocol _protocol, xpoCameraChannel objCameraChannel)
        {
            // Controls must exist before the data source and the layouts are attached below.
            InitializeComponent();
            protocol = _protocol;
            code = objCameraChannel.event_code;
            cameraChannel = objCameraChannel;

            saveVideoPath = objCameraChannel.save_folder;
            int _login = 0;
            _location = location;
            _PORT = port;
            // Created before InitControls, because each layout captures this connection.
            _cmrControl = new cmrControl(_location, _PORT, login, password, ref _login, protocol);

            // The camera channels of the database are listed; a click loads one into the selected tile.
            gcChannels.DataSource = new DevExpress.Xpo.XPCollection<xpoCameraChannel>(objCameraChannel.Session);
            InitControls();
        }

        /// <summary>
        /// Starting the first tile waits until the window is shown, so its controls already have
        /// handles.
        /// </summary>
        private void frmMelnonexVideo_Shown(object sender, EventArgs e)
        {
            ViewerTask();
        }

        /// <summary>
        /// An empty speed box goes back to 5; setting EditValue raises this handler again, which
        /// then sees "5" and does nothing. Non-numeric text stays, and the PTZ handlers'
        /// Convert.ToUInt32 then throws.
        /// </summary>
        private void txtSpeed_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtSpeed.Text.Trim().Length == 0)
                {
                    txtSpeed.EditValue = 5;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Opens the recorded-playback window for this camera after connecting; if the connection
        /// fails, only a log line is written.
        /// </summary>
        private void btnStoredFeed_Click(object sender, EventArgs e)
        {
            // inicia alarma
            if (code != null && !code.sharedMode) {
                // Loops the alarm file asynchronously until the closing handler stops it.
                sndPlaySound.PlaySound(code.audio_file, sndPlaySound.SND_FILENAME | sndPlaySound.SND_ASYNC | sndPlaySound.SND_LOOP);
            }

            // Collapses the split to the control panel, hiding the tiles.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;

            if (_cmrControl.StartConnect())
            {
                // Blocks the UI thread for 300 ms between connecting and opening playback.
                Thread.Sleep(300);

                // The Rec toggle's state is passed to PlaybackOpen; the returned handle goes to
                // the new feed window.
                int pPlayBackChannelID = _cmrControl.PlaybackOpen(chkBtnRec.Checked);

                // MdiChildren returns an array, so closing forms inside the loop does not change
                // what is iterated. This loop walks this form's own MDI children, while the new
                // feed below is parented to this form's MDI parent.
                foreach (XtraForm item in MdiChildren)
                {
                    if (item is frmFeed) item.Close();
                }
                
                frmFeed form = new frmFeed(pPlayBackChannelID, _cmrControl.g_lLoginHandle, _cmrControl, saveVideoPath);
                form.MdiParent = this.MdiParent;

                form.Show();
            }
            else
            {
                _cmrControl.log.Add("Couldn't start connection to " + _location + " / " + _PORT);
            }
        }

        /// <summary>
        /// Changes only the toggle's look: a check mark on green when on, ".." on gray when off.
        /// The checked state itself is read by Stored Feed.
        /// </summary>
        private void chkBtnRec_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkBtnRec.Checked)
                {
                    chkBtnRec.Text = "√";
                    chkBtnRec.BackColor = Color.FromArgb(68, 240, 0);
                    chkBtnRec.ForeColor = Color.Black;
                }
                else
                {
                    chkBtnRec.Text = "..";
                    chkBtnRec.BackColor = Color.Gray;
                    chkBtnRec.ForeColor = Color.Black;
                }


            }
            catch (Exception ex)
            {
                chkBtnRec.Text = "..";
                chkBtnRec.BackColor = Color.Gray;
            }            
        }

        /// <summary>
        /// Same flow as Stored Feed, but it asks cmrControl to open a file and then opens a
        /// file-mode feed window.
        /// </summary>
        private void btnFile_Click(object sender, EventArgs e)
        {
            StopAllFeeds();

            // inicia alarma
            if (code != null && !code.sharedMode)
            {
                sndPlaySound.PlaySound(code.audio_file, sndPlaySound.SND_FILENAME | sndPlaySound.SND_ASYNC | sndPlaySound.SND_LOOP);
            }

            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            if (_cmrControl.StartConnect())
            {
                Thread.Sleep(300);

                int playBackfHandle = 0;
                // An empty name means no file was opened, and no window is created; a null return
                // would throw at the length test.
                string fileName = _cmrControl.FileOpen(ref playBackfHandle);

                frmFeed form = null;
                if (fileName.Length > 0)
                {
                    foreach (XtraForm item in MdiChildren)
                    {
                        if (item is frmFeed) item.Close();
                    }
                    form = new frmFeed(fileName, _cmrControl, saveVideoPath);
                    form.MdiParent = MdiParent;
                    form.Show();
                }
            }
        }

        /// <summary>
        /// Maps combo indexes 0 to 3 to the main and three extra stream types; no selection (-1)
        /// leaves the current type unchanged.
        /// </summary>
        private void cmbStream_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbStream.SelectedIndex == 0)
                _cmrControl.g_streamType = EM_STREAM_TYPE.MAIN;
            else if (cmbStream.SelectedIndex == 1)
                _cmrControl.g_streamType = EM_STREAM_TYPE.EXTRA1;
            else if (cmbStream.SelectedIndex == 2)
                _cmrControl.g_streamType = EM_STREAM_TYPE.EXTRA2;
            else if (cmbStream.SelectedIndex == 3)
                _cmrControl.g_streamType = EM_STREAM_TYPE.EXTRA3;
        }

        /// <summary>
        /// Stops any looped alarm sound and disconnects; a failed StopConnect leaves _cmrControl
        /// set.
        /// </summary>
        private void frmMelnonexVideo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // para alarmas de archivos
            if (code != null) sndPlaySound.PlaySound(null, sndPlaySound.SND_FILENAME);

            if (_cmrControl.StopConnect())
            {
                _cmrControl = null;
            }
        }

        private void StopAllFeeds()
        {
            foreach (Form item in MdiChildren)
            {
                if (item is frmFeed) item.Close();
            }
        }

        /// <summary>
        /// Shows the single-tile layout; unlike the two- and four-tile buttons, it has no error
        /// handling.
        /// </summary>
        private void btnViewer1_Click(object sender, EventArgs e)
        {
            viewer8.Visible = false;
            viewer4.Visible = false;
            viewer2.Visible = false;
            viewer1.Dock = DockStyle.Fill;
            viewer1.Visible = true;
        }

        /// <summary>
        /// If showing the layout throws, a login prompt appears and the split collapses to the
        /// control panel whatever the answer; GC.Collect runs on every click.
        /// </summary>
        private void btnViewer2_Click(object sender, EventArgs e)
        {
            try
            {
                viewer8.Visible = false;
                viewer4.Visible = false;
                viewer1.Visible = false;
                viewer2.Dock = DockStyle.Fill;
                viewer2.Visible = true;
            }
            catch (Exception ex)
            {
                try
                {
                    if (MessageBox.Show("User has not made a Login, please Confirm?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                    }
                }
                catch (Exception exy) { }
                finally { GC.Collect(); }

                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            }
            finally { GC.Collect(); }
        }

        private void btnViewer4_Click(object sender, EventArgs e)
        {
            try
            {
                viewer8.Visible = false;
                viewer2.Visible = false;
                viewer1.Visible = false;
                viewer4.Dock = DockStyle.Fill;
                viewer4.Visible = true;
            }
            catch (Exception ex)
            {
                try
                {
                    if (MessageBox.Show("User has not made a Login, please Confirm?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                    }
                }
                catch (Exception exy) { }
                finally { GC.Collect(); }

                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            }
            finally { GC.Collect(); }
        }

        /// <summary>
        /// Shows the eight-tile layout; like the one-tile button, it has no error handling.
        /// </summary>
        private void btnViewer8_Click(object sender, EventArgs e)
        {
            viewer4.Visible = false;
            viewer2.Visible = false;
            viewer1.Visible = false;
            viewer8.Dock = DockStyle.Fill;
            viewer8.Visible = true;
        }

        /// <summary>
        /// A press with any modifier key removes the eight-tile layout's selected tile from its
        /// frame and hides that frame. A plain left press on a cell loads the focused row's channel
        /// into the first selected tile found. Any exception, including a failed cast of
        /// ctl.Parent, is swallowed.
        /// </summary>
        private void gvChannels_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                downHitInfo = null;

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.X, e.Y);

                // Shift, Ctrl or Alt all take this branch, because any modifier other than None
                // counts.
                if (Control.ModifierKeys != Keys.None)
                {
                    ControlDevice ctl = viewer8.GetSelected();
                    if (ctl != null)
                    {
                        ((usrCtlOneFrame)ctl.Parent).Browser.Controls.Remove(ctl);
                        ((usrCtlOneFrame)ctl.Parent).Visible = false;
                        ((usrCtlOneFrame)ctl.Parent).SelectedStyle();
                        this.downHitInfo = null;
                    }

                    this.gvChannels.CloseEditForm();
                    return;
                }

                if (e.Button == MouseButtons.Left && hitInfo.InRowCell)
                {
                    // The layouts are checked in the order one, two, four, eight, whether or not
                    // they are visible; only the first with a selected tile gets the channel.
                    usrCtlOneFrame ctl1 = viewer1.GetSelected();
                    usrCtlTwoFrame ctl2 = viewer2.GetSelected();
                    usrCtlFourFrame ctl4 = viewer4.GetSelected();
                    usrCtlEightFrame ctl8 = viewer8.GetSelected();

                    // The row is read from the grid's focused row, not from hitInfo.
                    xpoCameraChannel objCameraChannel = gvChannels.GetRow(gvChannels.FocusedRowHandle) as xpoCameraChannel;

                    if (ctl1 != null && objCameraChannel != null)
                    {
                        ctl1.Tag = objCameraChannel.camerachannelid;
                        ctl1.Location = objCameraChannel.Camera.location;
                        ctl1.Port = objCameraChannel.Camera.port;
                        // UserID 0 with the camera's login and password lets the tile connect on
                        // its own, unlike the startup tile, which shares this window's login.
                        ctl1.UserID = 0;
                        ctl1.Channel = objCameraChannel.channelid;
                        ctl1.Login = objCameraChannel.Camera.login;
                        ctl1.Password = objCameraChannel.Camera.password;
                        ctl1.DoInit();
                        this.downHitInfo = null;
                    }
                    else if (ctl2 != null && objCameraChannel != null)
                    {
                        ctl2.Tag = objCameraChannel.camerachannelid;
                        ctl2.Location = objCameraChannel.Camera.location;
                        ctl2.Port = objCameraChannel.Camera.port;
                        ctl2.UserID = 0;
                        ctl2.Channel = objCameraChannel.channelid;
                        ctl2.Login = objCameraChannel.Camera.login;
                        ctl2.Password = objCameraChannel.Camera.password;
                        ctl2.DoInit();
                        this.downHitInfo = null;
                    }
                    else if (ctl4 != null && objCameraChannel != null)
                    {
                        ctl4.Tag = objCameraChannel.camerachannelid;
                        ctl4.Location = objCameraChannel.Camera.location;
                        ctl4.Port = objCameraChannel.Camera.port;
                        ctl4.UserID = 0;
                        ctl4.Channel = objCameraChannel.channelid;
                        ctl4.Login = objCameraChannel.Camera.login;
                        ctl4.Password = objCameraChannel.Camera.password;
                        ctl4.DoInit();
                        this.downHitInfo = null;

                    }
                    else if (ctl8 != null && objCameraChannel != null)
                    {
                        ctl8.Tag = objCameraChannel.camerachannelid;
                        ctl8.Location = objCameraChannel.Camera.location;
                        ctl8.Port = objCameraChannel.Camera.port;
                        ctl8.UserID = 0;
                        ctl8.Channel = objCameraChannel.channelid;
                        ctl8.Login = objCameraChannel.Camera.login;
                        ctl8.Password = objCameraChannel.Camera.password;
                        ctl8.DoInit();
                        this.downHitInfo = null;
                    }

                    hitInfo = null;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Starts a drag once the pointer leaves a DragSize rectangle centred on the recorded hit
        /// point. With a 4 by 4 drag size and a hit at (100,50), the rectangle spans x 98 to 102
        /// and y 48 to 52, so moving to (103,50) begins the drag.
        /// </summary>
        private void gvChannels_MouseMove(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                    gvChannels.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
            }
        }

        /// <summary>
        /// Focuses the row and column carried by a dragged GridHitInfo; data of any other type
        /// gives null, and the resulting exception is swallowed.
        /// </summary>
        private void gcChannels_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                GridHitInfo hitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
                gvChannels.FocusedRowHandle = hitInfo.RowHandle;
                gvChannels.FocusedColumn = hitInfo.Column;

            }
            catch (Exception ex)
            {
            }
        }
        #endregion =============================

        /// <summary>
        /// Each PTZ press sends its command at the speed in txtSpeed, and each release sends the
        /// same command with the last argument true. All commands use the connection's current
        /// real-play handle, not a handle taken from the selected tile.
        /// </summary>
        private void btnZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_ZOOM_ADD_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_ZOOM_DEC_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnZoomIn_MouseUp(object sender, MouseEventArgs e)
        {
            // Zoom releases send speed 0; the focus, iris and direction releases send the speed
            // box value.
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_ZOOM_ADD_CONTROL, Convert.ToUInt32(0x00), true);
        }

        private void btnZoomOut_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_ZOOM_DEC_CONTROL, Convert.ToUInt32(0x00), true);
        }

        private void btnIncFocus_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_FOCUS_ADD_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnDecFocus_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_FOCUS_DEC_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnIncFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_FOCUS_ADD_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }

        private void btnDecFocus_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_FOCUS_DEC_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }

        private void btnOpenIris_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_APERTURE_ADD_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnCloseIris_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_APERTURE_DEC_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnCloseIris_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_APERTURE_DEC_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }

        private void btnOpenIris_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_APERTURE_ADD_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }

        #region PTZ

        /// <summary>
        /// Direction pairs follow the same pattern: move on press, send the same command with the
        /// last argument true on release.
        /// </summary>
        private void btnRight_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_RIGHT_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnBottomRight_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_RIGHTDOWN_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnBottom_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_DOWN_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnBottomLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_LEFTDOWN_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_LEFT_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnTopLeft_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_LEFTUP_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnTop_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_UP_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }

        private void btnTopRight_MouseDown(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_RIGHTUP_CONTROL, Convert.ToUInt32(txtSpeed.Text), false);
        }


        private void btnRight_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_RIGHT_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }

        private void btnBottomRight_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_RIGHTDOWN_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }

        private void btnBottom_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_DOWN_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }

        private void btnBottomLeft_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_LEFTDOWN_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }

        private void btnLeft_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_LEFT_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }

        private void btnTopLeft_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_LEFTUP_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }

        private void btnTop_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_UP_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }

        private void btnTopRight_MouseUp(object sender, MouseEventArgs e)
        {
            _cmrControl.MovePTZ(_cmrControl.g_lRealHandle, dhptz_command.DH_PTZ_RIGHTUP_CONTROL, Convert.ToUInt32(txtSpeed.Text), true);
        }
        #endregion

        /// <summary>
        /// Takes a snapshot through the shared connection; success and failure alike collapse the
        /// split to the control panel.
        /// </summary>
        private void btnCapturePic_Click(object sender, EventArgs e)
        {
            try
            {
                _cmrControl.SnapPicture();
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            }
            catch (Exception ex)
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            }
        }

        #region Web y Audio

        /// <summary>
        /// Opens the camera's address over http in a maximized window beside this one; errors are
        /// swallowed.
        /// </summary>
        private void btnWeb_Click(object sender, EventArgs e)
        {
            try
            {
                frmMelnonexWeb objFrm = new frmMelnonexWeb("http://" + _location);                
                objFrm.Text = " Location: " + this._location;
                objFrm.WindowState = FormWindowState.Maximized;
                objFrm.ShowIcon = false;
                objFrm.MdiParent = MdiParent;
                objFrm.Show();
            }
            catch (Exception ex)
            { }
        }

        private void btnIncSound_Click(object sender, EventArgs e)
        {
            try
            {
                // Clamping before adding keeps the result at most 255: 253 becomes 250 and then
                // 255, while 100 becomes 105.
                uint volume = DHClient.GetVolume(this._cmrControl.g_lRealHandle);
                if (volume > 250) volume = 250;
                volume += 5;
                DHClient.SetVolume(this._cmrControl.g_lRealHandle, volume);
            }
            catch (Exception ex)
            { }
        }

        private void btnDecSound_Click(object sender, EventArgs e)
        {
            try
            {
                uint volume = DHClient.GetVolume(this._cmrControl.g_lRealHandle);
                // Clamping before subtracting keeps the unsigned value from wrapping: 3 becomes 5
                // and then 0, while 100 becomes 95.
                if (volume <= 5) volume = 5;
                volume -= 5;
                DHClient.SetVolume(this._cmrControl.g_lRealHandle, volume);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Checking looks for a video player in the one-, two-, four- and eight-tile layouts, in
        /// that order, and the first one found decides. Only the eight-tile branch calls OpenSound
        /// and returns. A player in another layout, or none at all, ends with the box unchecked and
        /// a message. Unchecking raises this handler again, which takes the else branch and calls
        /// CloseSound.
        /// </summary>
        private void chkSound_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSound.Checked)
                {
                    DHRealPlayControl ctl1 = viewer1.GetVideoPlayer();
                    if (ctl1 != null)
                    {
                        // The tile's Tag must hold an int equal to the shared real-play handle;
                        // any other Tag throws and is swallowed by the outer catch.
                        if ((int)ctl1.Tag == this._cmrControl.g_lRealHandle)
                            DHClient.GetVolume(this._cmrControl.g_lRealHandle);
                    }
                    else
                    {
                        DHRealPlayControl ctl2 = viewer2.GetVideoPlayer();
                        if (ctl2 != null)
                        {
                            if ((int)ctl2.Tag == this._cmrControl.g_lRealHandle)
                                DHClient.GetVolume(this._cmrControl.g_lRealHandle);
                        }
                        else
                        {
                            DHRealPlayControl ctl4 = viewer4.GetVideoPlayer();
                            if (ctl4 != null)
                            {
                                if ((int)ctl4.Tag == this._cmrControl.g_lRealHandle)
                                    DHClient.GetVolume(this._cmrControl.g_lRealHandle);
                            }
                            else
                            {
                                DHRealPlayControl ctl8 = viewer8.GetVideoPlayer();
                                if (ctl8 != null)
                                {
                                    try
                                    {
                                        if ((int)ctl8.Tag == this._cmrControl.g_lRealHandle)
                                            DHClient.OpenSound(this._cmrControl.g_lRealHandle);
                                    }
                                    catch (Exception ex)
                                    {
                                        string s = DHClient.GetLastError().ToString();
                                        MessageBox.Show("chkSound_CheckedChanged ERROR11: " + s);
                                    }
                                    return;
                                }
                                else
                                {
                                    chkSound.Checked = false;
                                    MessageBox.Show("Q CLASE DE ERRIR ES ESTE q dise q no se pueden obsoleto?");
                                }
                            }
                        }
                    }

                    chkSound.Checked = false;
                    MessageBox.Show("la opcion open audio no esta disponible en estas tipo de viewers");
                }
                else
                {
                    DHClient.CloseSound();
                }
            }
            catch (Exception ex)
            { }
        }
        #endregion

        #region Talk 

        /// <summary>
        /// Forwards captured audio while a talk session holds _lock. A transfer callback copies
        /// dwBufSize bytes from the unmanaged buffer into a managed array and sends them on the
        /// same talk handle. Any other method, or an exception, clears _lock and ends forwarding.
        /// </summary>
        private void OnDataCallBack(int lTalkHandle, ASMMethod method, IntPtr pDataBuf, uint dwBufSize, byte byAudioFlag, int dwUser)
        {
            if (this._lock)
            {
                try
                {
                    if (method == ASMMethod.ASM_METHOD_TRANSDATA)
                    {
                        // Keeps the form reachable at least until this point of the callback.
                        GC.KeepAlive(this);
                        byte[] audioData = new byte[dwBufSize];
                        for (int i = 0; i < dwBufSize; i++)
                        {
                            audioData[i] = Marshal.ReadByte(pDataBuf, i);
                        }

                        int bytesSent = DHClient.ASMSendAudioData(lTalkHandle, method, audioData, dwBufSize);                        
                    }
                    else
                    {
                        this._lock = false;
                    }
                }
                catch (Exception ex)
                {
                    this._lock = false;
                }
            }
        }

        /// <summary>
        /// start talk 
        /// </summary>
        /// <param name="index">talk index</param>
        /// <returns></returns>
        private bool StartTalk(int index)
        {
            // Talk
            DHTalker dHTalker = Global.GetGlobalInstance().PickUpInstanceTalker(index);
            // Talk audio is 16-bit PCM at 8000 samples per second.
            EncodeFormat encodeFormat = default(EncodeFormat);
            encodeFormat.encodeType = AudioEncodeType.AUDIO_FORMAT_PCM;
            encodeFormat.sampleBit = 16;

            encodeFormat.sampleRate = 8000;

            encodeFormat.defLevel = 7;
            object obj;
            // Talk mode 0 registers this form's callback; any other mode passes no callback.
            if (Global.GetGlobalInstance().GetTalkMode() == 0)
            {
                obj = new DHClient.talkCallbackInfo(this.OnDataCallBack, 0);
            }
            else
            {
                obj = null;
            }
            DHClient.talkCallbackInfo talkCallbackInfo = obj as DHClient.talkCallbackInfo;
            // On success the talk handle is written into the talker's thTalk.
            bool talkOpened = DHClient.StartTalkEx(this._cmrControl.g_lLoginHandle, talkCallbackInfo, IntPtr.Zero, ref encodeFormat, ref dHTalker.thTalk);

            // The short-circuit skips SetTalkMode when StartTalkEx fails, and both must succeed.
            bool talkStarted = talkOpened && DHClient.SetTalkMode(TalkMode.TALK_ENCODE_SERVER);

            if (talkStarted)
            {
                // Set before recording the handle and flag, so forwarding is enabled by the time
                // the talk window appears.
                this._lock = true;
                Global.GetGlobalInstance().SetCurTalkingHandle(dHTalker.thTalk);
                Global.GetGlobalInstance().SetTalking(index, true);
                this.talk = new frmMelnonexTalk();
                if (this.talk.IsDisposed)
                {
                    this.talk = new frmMelnonexTalk();
                }
                this.talk.Show();
            }
            return talkStarted;
        }

        /// <summary>
        /// judge the talk index in talking or not
        /// </summary>
        /// <param name="index">the talk index</param>        
        private bool IsTalking(int index)
        {
            bool result;
            // Any current talk handle counts as talking, so a session on any index blocks a new
            // one, not only a session on the given index.
            if (Global.GetGlobalInstance().GetCurTalkingHandle() != 0 || Global.GetGlobalInstance().GetTalkingFlag(index))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        #endregion

        private void btnTalk_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 means no talker slot is free, and the click then does nothing.
                int index = Global.GetGlobalInstance().PickUpTalker();
                if (-1 != index && !this.IsTalking(index))
                {
                    if (this.StartTalk(index))
                    {
                        // The slot is marked in use, with an empty name, only after the talk has
                        // started.
                        Global.GetGlobalInstance().SetTalkerInUsed(index, true);
                        Global.GetGlobalInstance().SetTalkerName(index, "");
                    }
                    else
                    {
                        int err = (int)DHClient.GetLastError();
                        string errmSG = ErrMesTable.GetErrMes((uint)err);
                        // The placeholders are filled from the SDK's last error: code 5 gives
                        // "Code: 5;" followed by the table's description of that code.
                        string msg = "Code: errcode;\nDescription: errmSG.";

                        MessageBox.Show(Environment.NewLine + "Failed to talk." + Environment.NewLine + msg.Replace("errmSG", errmSG).Replace("errcode", err.ToString()), "Melnonex", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Environment.NewLine + "Failed to talk." + Environment.NewLine, "Melnonex", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Takes no action; channel loading happens in gvChannels_MouseDown.
        /// </summary>
        private void gvChannels_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

        }
    }
}
