using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using System.Windows.Forms;

namespace Melnonex
{
    partial class usrCtlEight
    {
        private System.Drawing.Color borderColor = System.Drawing.Color.Coral;

        private cmrControl _cmrControl;
        float[] widthRatio;    //保存列宽数据的数组
        float[] heightRatio;   //保存列高数据的数组
        private bool loading = false;
        private object mlock = new object();
        private System.ComponentModel.IContainer components = null;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl5;
        private SplitContainerControl splitContainerControl6;
        private SplitContainerControl splitContainerControl7;
        private SplitContainerControl splitContainerControl2;
        private SplitContainerControl splitContainerControl3;
        private SplitContainerControl splitContainerControl4;
        private PanelControl panelCtl1;
        private PanelControl panelCtl2;
        private PanelControl panelCtl3;
        private PanelControl panelCtl4;
        private PanelControl panelCtl5;
        private PanelControl panelCtl6;
        private PanelControl panelCtl7;
        private PanelControl panelCtl8;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            // Two rows of four tiles: splitContainerControl1 splits the rows, 2 and 3 split each row
            // in halves, 4 to 7 hold two tiles each.
            this.splitContainerControl1 = new SplitContainerControl();
            this.splitContainerControl2 = new SplitContainerControl();
            this.splitContainerControl3 = new SplitContainerControl();
            this.splitContainerControl4 = new SplitContainerControl();
            this.splitContainerControl5 = new SplitContainerControl();
            this.splitContainerControl6 = new SplitContainerControl();
            this.splitContainerControl7 = new SplitContainerControl();
            this.panelCtl1 = new usrCtlEightFrame();
            this.panelCtl2 = new usrCtlEightFrame();
            this.panelCtl3 = new usrCtlEightFrame();
            this.panelCtl4 = new usrCtlEightFrame();
            this.panelCtl5 = new usrCtlEightFrame();
            this.panelCtl6 = new usrCtlEightFrame();
            this.panelCtl7 = new usrCtlEightFrame();
            this.panelCtl8 = new usrCtlEightFrame();
            this.SuspendLayout();
            SplitContainerControl[] splits = { splitContainerControl1, splitContainerControl2, splitContainerControl3,
                splitContainerControl4, splitContainerControl5, splitContainerControl6, splitContainerControl7 };
            for (int i = 0; i < splits.Length; i++)
            {
                splits[i].Dock = DockStyle.Fill;
                splits[i].Name = "splitContainerControl" + (i + 1);
            }
            this.splitContainerControl1.Orientation = Orientation.Horizontal;
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel1.Controls.Add(this.splitContainerControl4);
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl5);
            this.splitContainerControl3.Panel1.Controls.Add(this.splitContainerControl6);
            this.splitContainerControl3.Panel2.Controls.Add(this.splitContainerControl7);
            PanelControl[] panels = { panelCtl1, panelCtl2, panelCtl3, panelCtl4, panelCtl5, panelCtl6, panelCtl7, panelCtl8 };
            for (int i = 0; i < panels.Length; i++)
            {
                panels[i].Dock = DockStyle.Fill;
                panels[i].Name = "panelCtl" + (i + 1);
                panels[i].TabIndex = i;
                panels[i].AllowDrop = true;
                panels[i].BackColor = System.Drawing.Color.Gray;
                if (i % 2 == 0) splits[3 + i / 2].Panel1.Controls.Add(panels[i]);
                else splits[3 + i / 2].Panel2.Controls.Add(panels[i]);
            }
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "usrCtlEight";
            this.Size = new System.Drawing.Size(873, 238);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
