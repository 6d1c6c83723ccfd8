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
        }

        #endregion
    }
}
