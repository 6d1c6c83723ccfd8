/*
 * Shows four video tiles in a two-by-two split layout and passes every mouse press, double-click,
 * drag and drop on them up to the hosting frmCmrShow form. InitializeComponent builds the tiles as
 * usrCtlFourFrame panels. splitContainerControl3 holds tiles 1 and 3, splitContainerControl2 holds
 * tiles 2 and 4, and splitContainerControl1 holds those two containers. By the designer sizes, 440
 * + 433 = 873 is the control width and 118 + 120 = 238 its height, so tiles 1 and 3 share one band
 * and tiles 2 and 4 the other. The constructor wires each tile's events to handlers that act only
 * when the parent form is exactly frmCmrShow, and each handler tells the form which tile was
 * involved. The handlers keep no state of their own, so the form decides what each event means.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.Drawing;
using QuariNex;

namespace Melnonex
{
    /// <summary>
    /// 4分屏控件
    /// </summary>
    public partial class usrCtlFour : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 边框颜色
        /// </summary>
        private Color borderColor = Color.Blue;

        /// <summary>
        /// 摄像机信息
        /// </summary>
        cmrControl _cmrControl = null;

        /// <summary>
        /// 界面大小的改变比例集合，用于自构造的分屏半自动界面
        /// </summary>
        float[] widthRatio;
        float[] heightRatio;

        /// <summary>
        /// 正在载入
        /// </summary>
        bool loading = false;

        /// <summary>
        /// 对象锁定，用于自构造的分屏半自动界面的控件大小变化
        /// </summary>
        object mlock;

        /// <summary>
        /// 构造函数
        /// </summary>
        public usrCtlFour(cmrControl __cmrControl)
        {
            // InitializeComponent has to run first because it creates panelCtl1 to panelCtl4, and
            // subscribing to their events before that would throw a NullReferenceException.
            InitializeComponent();
            // Stored in a field so that the same camera object is what ControlDevice.Attach
            // receives at the end of the constructor.
            _cmrControl = __cmrControl;

            // Each tile's drop goes to that tile's own handler, so the host learns which of the
            // four tiles received the dragged item.
            panelCtl1.DragDrop += new DragEventHandler(panelClt1_DragDrop);
            panelCtl2.DragDrop += new DragEventHandler(panelClt2_DragDrop);
            panelCtl3.DragDrop += new DragEventHandler(panelClt3_DragDrop);
            panelCtl4.DragDrop += new DragEventHandler(panelClt4_DragDrop);
            // A press of any mouse button on a tile reports that tile to the host, because the
            // handlers never look at the MouseEventArgs.
            panelCtl1.MouseDown += new MouseEventHandler(panelClt1_MouseDown);
            panelCtl2.MouseDown += new MouseEventHandler(panelClt2_MouseDown);
            panelCtl3.MouseDown += new MouseEventHandler(panelClt3_MouseDown);
            panelCtl4.MouseDown += new MouseEventHandler(panelClt4_MouseDown);
            // Double-clicking a tile hands that tile to the host's DoubleClick method, where it
            // can be treated apart from the other three.
            panelCtl1.DoubleClick += new EventHandler(panelClt1_DoubleClick);
            panelCtl2.DoubleClick += new EventHandler(panelClt2_DoubleClick);
            panelCtl3.DoubleClick += new EventHandler(panelClt3_DoubleClick);
            panelCtl4.DoubleClick += new EventHandler(panelClt4_DoubleClick);
            // A tile accepts what is dragged over it only if the host says so.
            panelCtl1.DragOver += new DragEventHandler(pictureEdit1_DragOver);
            panelCtl2.DragOver += new DragEventHandler(pictureEdit2_DragOver);
            panelCtl3.DragOver += new DragEventHandler(pictureEdit3_DragOver);
            panelCtl4.DragOver += new DragEventHandler(pictureEdit4_DragOver);
            
            this.VisibleChanged += new EventHandler(usrCtlFour_VisibleChanged);

            // A drop on the control's own surface, outside any tile, is treated exactly like a
            // drop on tile 2.
            this.DragDrop += new DragEventHandler(panelClt2_DragDrop);
            // The tiles play the channels the camera window gives them through the viewers of _cmrControl.
            ControlDevice.Attach(this, _cmrControl);
        }

        #region 双击
        /// <summary>
        /// 双击
        /// </summary>
        private void ctl1_DoubleClick()
        {
            // ParentForm stays null until the control sits on a form, and the GetType comparison
            // matches only frmCmrShow itself, not a class derived from it. In either case the
            // event is dropped without any effect. Every forwarding handler in this control uses
            // this same guard.
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DoubleClick(this.panelCtl1);
        }

        /// <summary>
        /// 双击
        /// </summary>
        private void ctl2_DoubleClick()
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DoubleClick(this.panelCtl2);
        }

        /// <summary>
        /// 双击
        /// </summary>
        private void ctl3_DoubleClick()
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DoubleClick(this.panelCtl3);
        }

        /// <summary>
        /// 双击
        /// </summary>
        private void ctl4_DoubleClick()
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DoubleClick(this.panelCtl4);
        }
        #endregion

        #region 鼠标选中
        /// <summary>
        /// 鼠标选中
        /// </summary>
        private void clt1_MouseDown()
        {
            // Does the same forwarding as panelClt1_MouseDown, but it needs no sender or event
            // arguments.
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).MouseDown(this.panelCtl1);
        }

        /// <summary>
        /// 鼠标选中
        /// </summary>
        private void clt2_MouseDown()
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).MouseDown(this.panelCtl2);
        }

        /// <summary>
        /// 鼠标选中
        /// </summary>
        private void clt3_MouseDown()
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).MouseDown(this.panelCtl3);
        }

        /// <summary>
        /// 鼠标选中
        /// </summary>
        private void clt4_MouseDown()
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).MouseDown(this.panelCtl4);
        }
        #endregion

        #region 拖放
        /// <summary>
        /// 拖动时进入
        /// </summary>
        private void pictureEdit1_DragOver(object sender, DragEventArgs e)
        {
            // While hovering, the tile is passed as both of the first two arguments. The drop
            // handlers pass this control first instead, and that is the only difference the host
            // sees between a hover and a drop.
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DragOver(panelCtl1, panelCtl1, e);
        }

        /// <summary>
        /// 拖动时进入
        /// </summary>
        private void pictureEdit2_DragOver(object sender, DragEventArgs e)
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DragOver(panelCtl2, panelCtl2, e);
        }

        /// <summary>
        /// 拖动时进入
        /// </summary>
        private void pictureEdit3_DragOver(object sender, DragEventArgs e)
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DragOver(panelCtl3, panelCtl3, e);
        }

        /// <summary>
        /// 拖动时进入
        /// </summary>
        private void pictureEdit4_DragOver(object sender, DragEventArgs e)
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DragOver(panelCtl4, panelCtl4, e);
        }

        /// <summary>
        /// 拖动放下完成
        /// </summary>
        private void panelClt1_DragDrop(object sender, DragEventArgs e)
        {
            // A drop reuses the host's DragOver method rather than a separate drop method. The
            // tile stays in the second position, so tile 1 is still identified.
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DragOver(this, panelCtl1, e);
        }

        /// <summary>
        /// 拖动放下完成
        /// </summary>
        private void panelClt2_DragDrop(object sender, DragEventArgs e)
        {
            // This handler also receives drops made on the control's own surface, as wired in the
            // constructor, so panelCtl2 is reported for those as well.
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DragOver(this, panelCtl2, e);
        }

        /// <summary>
        /// 拖动放下完成
        /// </summary>
        private void panelClt3_DragDrop(object sender, DragEventArgs e)
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DragOver(this, panelCtl3, e);
        }

        /// <summary>
        /// 拖动放下完成
        /// </summary>
        private void panelClt4_DragDrop(object sender, DragEventArgs e)
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DragOver(this, panelCtl4, e);
        }

        /// <summary>
        /// 鼠标选中
        /// </summary>
        private void panelClt1_MouseDown(object sender, MouseEventArgs e)
        {
            // The MouseEventArgs is not consulted, so a right or middle click reports the tile
            // just as a left click does.
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).MouseDown(this.panelCtl1);
        }

        /// <summary>
        /// 鼠标选中
        /// </summary>
        private void panelClt2_MouseDown(object sender, MouseEventArgs e)
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).MouseDown(this.panelCtl2);
        }

        /// <summary>
        /// 鼠标选中
        /// </summary>
        private void panelClt3_MouseDown(object sender, MouseEventArgs e)
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).MouseDown(this.panelCtl3);
        }

        /// <summary>
        /// 鼠标选中
        /// </summary>
        private void panelClt4_MouseDown(object sender, MouseEventArgs e)
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).MouseDown(this.panelCtl4);
        }

        /// <summary>
        /// 清空边框颜色
        /// </summary>
        private void ClearBorder()
        {
            // Gives all four tiles the same gray background, so none is set apart from the others;
            // borderColor is not applied here.
            panelCtl1.BackColor = Color.Gray;
            panelCtl2.BackColor = Color.Gray;
            panelCtl3.BackColor = Color.Gray;
            panelCtl4.BackColor = Color.Gray;
        }
        #endregion

        #region UI事件
        /// <summary>
        /// 双击
        /// </summary>    
        private void panelClt1_DoubleClick(object sender, EventArgs e)
        {
            // Passes panelCtl1 explicitly even though sender is that same tile; the handlers for
            // tiles 2 to 4 differ only in the panel they pass.
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DoubleClick(this.panelCtl1);
        }

        /// <summary>
        /// 双击
        /// </summary>    
        private void panelClt2_DoubleClick(object sender, EventArgs e)
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DoubleClick(this.panelCtl2);
        }

        /// <summary>
        /// 双击
        /// </summary>    
        private void panelClt3_DoubleClick(object sender, EventArgs e)
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DoubleClick(this.panelCtl3);
        }

        /// <summary>
        /// 双击
        /// </summary>    
        private void panelClt4_DoubleClick(object sender, EventArgs e)
        {
            if (ParentForm != null && ParentForm.GetType() == typeof(frmCmrShow))
                ((frmCmrShow)ParentForm).DoubleClick(this.panelCtl4);
        }

        /// <summary>
        /// UI事件
        /// </summary>    
        private void usrCtlFour_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// UI大小变化事件
        /// </summary>    
        private void tableLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// UI大小变化事件
        /// </summary>    
        private void tableLayoutPanel2_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// UI大小变化事件
        /// </summary>    
        private void tableLayoutPanel3_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// UI大小变化事件
        /// </summary>    
        private void tableLayoutPanel4_SizeChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 资源释放
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Any exception thrown while disposing the child components is swallowed, so that
            // base.Dispose below still runs and releases the control itself.
            try
            {
                // components is disposed only on an explicit Dispose call, where disposing is true
                // and not a finalizer run, and only if it was created.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            catch { }
            // Runs after the try block in every case, including when disposing is false.
            base.Dispose(disposing);
        }
        #endregion 资源释放

        #region 窗体代码
        /// <summary>
        /// 窗体设计器代码
        /// </summary>        
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelCtl1 = new usrCtlFourFrame();
            this.panelCtl3 = new usrCtlFourFrame();
            this.panelCtl2 = new usrCtlFourFrame();
            this.panelCtl4 = new usrCtlFourFrame();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCtl1)).BeginInit();
            this.panelCtl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCtl3)).BeginInit();
            this.panelCtl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCtl2)).BeginInit();
            this.panelCtl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCtl4)).BeginInit();
            this.panelCtl4.SuspendLayout();
            this.SuspendLayout();
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.LookAndFeel.SkinName = "Black";
            this.splitContainerControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.SplitterPosition = 238;
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl3.IsSplitterFixed = true;
            this.splitContainerControl3.LookAndFeel.SkinName = "Black";
            this.splitContainerControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.panelCtl1);
            this.splitContainerControl3.Panel2.Controls.Add(this.panelCtl3);
            this.splitContainerControl3.SplitterPosition = 440;
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.LookAndFeel.SkinName = "Black";
            this.splitContainerControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.panelCtl2);
            this.splitContainerControl2.Panel2.Controls.Add(this.panelCtl4);
            this.splitContainerControl2.SplitterPosition = 440;
            this.panelCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCtl1.Location = new System.Drawing.Point(0, 0);
            this.panelCtl1.LookAndFeel.SkinName = "Black";
            this.panelCtl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelCtl1.Name = "panelCtl1";
            this.panelCtl1.Size = new System.Drawing.Size(440, 118);
            this.panelCtl1.TabIndex = 0;
            this.panelCtl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCtl3.Location = new System.Drawing.Point(0, 0);
            this.panelCtl3.LookAndFeel.SkinName = "Black";
            this.panelCtl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelCtl3.Name = "panelCtl3";
            this.panelCtl3.Size = new System.Drawing.Size(433, 118);
            this.panelCtl3.TabIndex = 4;
            this.panelCtl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCtl2.Location = new System.Drawing.Point(0, 0);
            this.panelCtl2.LookAndFeel.SkinName = "Black";
            this.panelCtl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelCtl2.Name = "panelCtl2";
            this.panelCtl2.Size = new System.Drawing.Size(440, 120);
            this.panelCtl2.TabIndex = 8;
            this.panelCtl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCtl4.Location = new System.Drawing.Point(0, 0);
            this.panelCtl4.LookAndFeel.SkinName = "Black";
            this.panelCtl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelCtl4.Name = "panelCtl4";
            this.panelCtl4.Size = new System.Drawing.Size(433, 120);
            this.panelCtl4.TabIndex = 9;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "usrCtlFour";
            this.Size = new System.Drawing.Size(873, 238);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCtl1)).EndInit();
            this.panelCtl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCtl3)).EndInit();
            this.panelCtl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCtl2)).EndInit();
            this.panelCtl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCtl4)).EndInit();
            this.panelCtl4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 组件
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// UI界面
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;

        /// <summary>
        /// UI界面
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;

        /// <summary>
        /// UI界面
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;

        /// <summary>
        /// UI界面
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelCtl1;

        /// <summary>
        /// UI界面
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelCtl3;

        /// <summary>
        /// UI界面
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelCtl2;

        /// <summary>
        /// UI界面
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelCtl4;

        /// <summary>
        /// UI界面
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// UI界面
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

        /// <summary>
        /// UI界面
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// UI界面
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        #endregion
    }
}
