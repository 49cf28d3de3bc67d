namespace SAS.Tasks.TaskStats
{
    partial class TaskStatsTaskForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskStatsTaskForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblTasks = new System.Windows.Forms.Label();
            this.lbTasks = new System.Windows.Forms.ListView();
            this.chOrd = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chModified = new System.Windows.Forms.ColumnHeader();
            this.chTime = new System.Windows.Forms.ColumnHeader();
            this.chModifiedDt = new System.Windows.Forms.ColumnHeader();
            this.chCreatedDt = new System.Windows.Forms.ColumnHeader();
            this.chHasError = new System.Windows.Forms.ColumnHeader();
            this.lblFlows = new System.Windows.Forms.Label();
            this.cmbProcessFlows = new System.Windows.Forms.ComboBox();
            this.statStrip = new System.Windows.Forms.StatusStrip();
            this.statusMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnCreateReport = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cmbServer = new System.Windows.Forms.ComboBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.statStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTasks
            // 
            resources.ApplyResources(this.lblTasks, "lblTasks");
            this.lblTasks.Name = "lblTasks";
            // 
            // lbTasks
            // 
            resources.ApplyResources(this.lbTasks, "lbTasks");
            this.lbTasks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chOrd,
            this.chName,
            this.chType,
            this.chModified,
            this.chTime,
            this.chModifiedDt,
            this.chCreatedDt,
            this.chHasError});
            this.lbTasks.FullRowSelect = true;
            this.lbTasks.Name = "lbTasks";
            this.lbTasks.UseCompatibleStateImageBehavior = false;
            this.lbTasks.View = System.Windows.Forms.View.Details;
            this.lbTasks.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.OnColumnHeaderClicked);
            // 
            // chOrd
            // 
            resources.ApplyResources(this.chOrd, "chOrd");
            // 
            // chName
            // 
            resources.ApplyResources(this.chName, "chName");
            // 
            // chType
            // 
            resources.ApplyResources(this.chType, "chType");
            // 
            // chModified
            // 
            resources.ApplyResources(this.chModified, "chModified");
            // 
            // chTime
            // 
            resources.ApplyResources(this.chTime, "chTime");
            // 
            // chModifiedDt
            // 
            resources.ApplyResources(this.chModifiedDt, "chModifiedDt");
            // 
            // chCreatedDt
            // 
            resources.ApplyResources(this.chCreatedDt, "chCreatedDt");
            // 
            // chHasError
            // 
            resources.ApplyResources(this.chHasError, "chHasError");
            // 
            // lblFlows
            // 
            resources.ApplyResources(this.lblFlows, "lblFlows");
            this.lblFlows.Name = "lblFlows";
            // 
            // cmbProcessFlows
            // 
            this.cmbProcessFlows.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcessFlows.FormattingEnabled = true;
            resources.ApplyResources(this.cmbProcessFlows, "cmbProcessFlows");
            this.cmbProcessFlows.Name = "cmbProcessFlows";
            this.cmbProcessFlows.SelectedValueChanged += new System.EventHandler(this.OnSelectedFlowChanged);
            // 
            // statStrip
            // 
            this.statStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusMsg});
            resources.ApplyResources(this.statStrip, "statStrip");
            this.statStrip.Name = "statStrip";
            // 
            // statusMsg
            // 
            this.statusMsg.Name = "statusMsg";
            resources.ApplyResources(this.statusMsg, "statusMsg");
            // 
            // btnCreateReport
            // 
            resources.ApplyResources(this.btnCreateReport, "btnCreateReport");
            this.btnCreateReport.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnCreateReport.Name = "btnCreateReport";
            this.btnCreateReport.UseVisualStyleBackColor = true;
            this.btnCreateReport.Click += new System.EventHandler(this.btnCreateReport_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cmbServer
            // 
            resources.ApplyResources(this.cmbServer, "cmbServer");
            this.cmbServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServer.FormattingEnabled = true;
            this.cmbServer.Name = "cmbServer";
            this.cmbServer.SelectedIndexChanged += new System.EventHandler(this.cmbServer_SelectedIndexChanged);
            // 
            // lblServer
            // 
            resources.ApplyResources(this.lblServer, "lblServer");
            this.lblServer.Name = "lblServer";
            // 
            // TaskStatsTaskForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.cmbServer);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCreateReport);
            this.Controls.Add(this.statStrip);
            this.Controls.Add(this.lblTasks);
            this.Controls.Add(this.lbTasks);
            this.Controls.Add(this.lblFlows);
            this.Controls.Add(this.cmbProcessFlows);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskStatsTaskForm";
            this.ShowIcon = false;
            this.statStrip.ResumeLayout(false);
            this.statStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblTasks;
        private System.Windows.Forms.ListView lbTasks;
        private System.Windows.Forms.Label lblFlows;
        private System.Windows.Forms.ComboBox cmbProcessFlows;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chModified;
        private System.Windows.Forms.ColumnHeader chTime;
        private System.Windows.Forms.ColumnHeader chType;
        private System.Windows.Forms.StatusStrip statStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusMsg;
        private System.Windows.Forms.ColumnHeader chOrd;
        private System.Windows.Forms.ColumnHeader chModifiedDt;
        private System.Windows.Forms.ColumnHeader chCreatedDt;
        private System.Windows.Forms.Button btnCreateReport;
        private System.Windows.Forms.ColumnHeader chHasError;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ComboBox cmbServer;
        private System.Windows.Forms.Label lblServer;
    }
}
