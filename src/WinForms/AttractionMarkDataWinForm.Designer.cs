namespace IS.DaldeNia.UI.Attraction.WinForms
{
    partial class AttractionMarkDataWinForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel pnlMarkGroup;
        private System.Windows.Forms.Label lblMarkGroup;
        private Common.WinControls.DataLookUpEdit leMarkGroup;
        private DevExpress.XtraEditors.SimpleButton btnChangeGroup;
        private DevExpress.XtraEditors.SimpleButton btnConcat;
        private DictionaryFilterControl filterControl;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colInspectorate;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMarkGroup = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMarkGroup = new System.Windows.Forms.Label();
            this.leMarkGroup = new Common.WinControls.DataLookUpEdit();
            this.btnChangeGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnConcat = new DevExpress.XtraEditors.SimpleButton();
            this.filterControl = new DictionaryFilterControl();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInspectorate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.leMarkGroup.Properties)).BeginInit();
            this.pnlMarkGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMarkGroup
            // 
            this.pnlMarkGroup.Controls.Add(this.lblMarkGroup);
            this.pnlMarkGroup.Controls.Add(this.leMarkGroup);
            this.pnlMarkGroup.Controls.Add(this.btnChangeGroup);
            this.pnlMarkGroup.Controls.Add(this.btnConcat);
            this.pnlMarkGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMarkGroup.Name = "pnlMarkGroup";
            this.pnlMarkGroup.Size = new System.Drawing.Size(800, 30);
            this.pnlMarkGroup.WrapContents = false;
            // 
            // lblMarkGroup
            // 
            this.lblMarkGroup.AutoSize = true;
            this.lblMarkGroup.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.lblMarkGroup.Name = "lblMarkGroup";
            this.lblMarkGroup.Text = "Группа";
            // 
            // leMarkGroup
            // 
            this.leMarkGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.leMarkGroup.Name = "leMarkGroup";
            this.leMarkGroup.Properties.DisplayMember = "Name";
            this.leMarkGroup.Size = new System.Drawing.Size(250, 20);
            // 
            // btnChangeGroup
            // 
            this.btnChangeGroup.Name = "btnChangeGroup";
            this.btnChangeGroup.Size = new System.Drawing.Size(120, 23);
            this.btnChangeGroup.Text = "Сменить группу";
            this.btnChangeGroup.Visible = false;
            this.btnChangeGroup.Click += new System.EventHandler(this.btnChangeGroup_Click);
            // 
            // btnConcat
            // 
            this.btnConcat.Name = "btnConcat";
            this.btnConcat.Size = new System.Drawing.Size(120, 23);
            this.btnConcat.Text = "Объединить";
            this.btnConcat.Visible = false;
            this.btnConcat.Click += new System.EventHandler(this.btnConcat_Click);
            // 
            // filterControl
            // 
            this.filterControl.Name = "filterControl";
            // 
            // colName
            // 
            this.colName.Caption = "Марка";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colInspectorate
            // 
            this.colInspectorate.Caption = "Управление";
            this.colInspectorate.FieldName = "InspectorateCodeText";
            this.colInspectorate.Name = "colInspectorate";
            this.colInspectorate.Visible = true;
            this.colInspectorate.VisibleIndex = 1;
            this.DataList.GridView.Columns.Add(this.colName);
            this.DataList.GridView.Columns.Add(this.colInspectorate);
            // 
            // AttractionMarkDataWinForm
            // 
            this.Controls.Add(this.filterControl);
            this.Controls.Add(this.pnlMarkGroup);
            this.Name = "AttractionMarkDataWinForm";
            this.Text = "Марки аттракционов";
            ((System.ComponentModel.ISupportInitialize)(this.leMarkGroup.Properties)).EndInit();
            this.pnlMarkGroup.ResumeLayout(false);
            this.pnlMarkGroup.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
