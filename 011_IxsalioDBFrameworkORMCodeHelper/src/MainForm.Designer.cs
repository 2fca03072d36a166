namespace Ixsalio.DBFramework.ORMCodeHelper
{
    partial class MainForm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPlugin = new System.Windows.Forms.Label();
            this.cboPlugin = new System.Windows.Forms.ComboBox();
            this.btnAbout = new System.Windows.Forms.Button();
            this.lblDataSource = new System.Windows.Forms.Label();
            this.cboDataSource = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblConnectionString = new System.Windows.Forms.Label();
            this.txtConnectionString = new System.Windows.Forms.TextBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.lblTables = new System.Windows.Forms.Label();
            this.lblViews = new System.Windows.Forms.Label();
            this.lblProcedures = new System.Windows.Forms.Label();
            this.clbTables = new System.Windows.Forms.CheckedListBox();
            this.clbViews = new System.Windows.Forms.CheckedListBox();
            this.clbProcedures = new System.Windows.Forms.CheckedListBox();
            this.lblNameSpace = new System.Windows.Forms.Label();
            this.txtNameSpace = new System.Windows.Forms.TextBox();
            this.chkAddAttribute = new System.Windows.Forms.CheckBox();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.cboTemplate = new System.Windows.Forms.ComboBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPlugin
            // 
            this.lblPlugin.Text = "Plug-in:";
            this.lblPlugin.Location = new System.Drawing.Point(12, 15);
            this.lblPlugin.Name = "lblPlugin";
            this.lblPlugin.Size = new System.Drawing.Size(85, 17);
            this.lblPlugin.TabIndex = 0;
            // 
            // cboPlugin
            // 
            this.cboPlugin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlugin.Location = new System.Drawing.Point(100, 12);
            this.cboPlugin.Name = "cboPlugin";
            this.cboPlugin.Size = new System.Drawing.Size(400, 21);
            this.cboPlugin.TabIndex = 1;
            this.cboPlugin.SelectedIndexChanged += new System.EventHandler(this.cboPlugin_SelectedIndexChanged);
            // 
            // btnAbout
            // 
            this.btnAbout.Text = "About...";
            this.btnAbout.Location = new System.Drawing.Point(510, 11);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(110, 23);
            this.btnAbout.TabIndex = 2;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // lblDataSource
            // 
            this.lblDataSource.Text = "Data source:";
            this.lblDataSource.Location = new System.Drawing.Point(12, 44);
            this.lblDataSource.Name = "lblDataSource";
            this.lblDataSource.Size = new System.Drawing.Size(85, 17);
            this.lblDataSource.TabIndex = 3;
            // 
            // cboDataSource
            // 
            this.cboDataSource.DisplayMember = "Key";
            this.cboDataSource.Location = new System.Drawing.Point(100, 41);
            this.cboDataSource.Name = "cboDataSource";
            this.cboDataSource.Size = new System.Drawing.Size(400, 21);
            this.cboDataSource.TabIndex = 4;
            this.cboDataSource.SelectedIndexChanged += new System.EventHandler(this.cboDataSource_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Text = "Save";
            this.btnSave.Location = new System.Drawing.Point(510, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblConnectionString
            // 
            this.lblConnectionString.Text = "Connection:";
            this.lblConnectionString.Location = new System.Drawing.Point(12, 73);
            this.lblConnectionString.Name = "lblConnectionString";
            this.lblConnectionString.Size = new System.Drawing.Size(85, 17);
            this.lblConnectionString.TabIndex = 6;
            // 
            // txtConnectionString
            // 
            this.txtConnectionString.Location = new System.Drawing.Point(100, 70);
            this.txtConnectionString.Name = "txtConnectionString";
            this.txtConnectionString.Size = new System.Drawing.Size(400, 20);
            this.txtConnectionString.TabIndex = 7;
            // 
            // btnLoad
            // 
            this.btnLoad.Text = "Load schema";
            this.btnLoad.Location = new System.Drawing.Point(510, 69);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(110, 23);
            this.btnLoad.TabIndex = 8;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // lblTables
            // 
            this.lblTables.Text = "Tables";
            this.lblTables.Location = new System.Drawing.Point(12, 100);
            this.lblTables.Name = "lblTables";
            this.lblTables.Size = new System.Drawing.Size(200, 17);
            this.lblTables.TabIndex = 9;
            // 
            // lblViews
            // 
            this.lblViews.Text = "Views";
            this.lblViews.Location = new System.Drawing.Point(220, 100);
            this.lblViews.Name = "lblViews";
            this.lblViews.Size = new System.Drawing.Size(200, 17);
            this.lblViews.TabIndex = 10;
            // 
            // lblProcedures
            // 
            this.lblProcedures.Text = "Procedures";
            this.lblProcedures.Location = new System.Drawing.Point(428, 100);
            this.lblProcedures.Name = "lblProcedures";
            this.lblProcedures.Size = new System.Drawing.Size(192, 17);
            this.lblProcedures.TabIndex = 11;
            // 
            // clbTables
            // 
            this.clbTables.CheckOnClick = true;
            this.clbTables.Location = new System.Drawing.Point(12, 118);
            this.clbTables.Name = "clbTables";
            this.clbTables.Size = new System.Drawing.Size(200, 260);
            this.clbTables.TabIndex = 12;
            // 
            // clbViews
            // 
            this.clbViews.CheckOnClick = true;
            this.clbViews.Location = new System.Drawing.Point(220, 118);
            this.clbViews.Name = "clbViews";
            this.clbViews.Size = new System.Drawing.Size(200, 260);
            this.clbViews.TabIndex = 13;
            // 
            // clbProcedures
            // 
            this.clbProcedures.CheckOnClick = true;
            this.clbProcedures.Location = new System.Drawing.Point(428, 118);
            this.clbProcedures.Name = "clbProcedures";
            this.clbProcedures.Size = new System.Drawing.Size(192, 260);
            this.clbProcedures.TabIndex = 14;
            // 
            // lblNameSpace
            // 
            this.lblNameSpace.Text = "Namespace:";
            this.lblNameSpace.Location = new System.Drawing.Point(12, 395);
            this.lblNameSpace.Name = "lblNameSpace";
            this.lblNameSpace.Size = new System.Drawing.Size(85, 17);
            this.lblNameSpace.TabIndex = 15;
            // 
            // txtNameSpace
            // 
            this.txtNameSpace.Text = "Model";
            this.txtNameSpace.Location = new System.Drawing.Point(100, 392);
            this.txtNameSpace.Name = "txtNameSpace";
            this.txtNameSpace.Size = new System.Drawing.Size(150, 20);
            this.txtNameSpace.TabIndex = 16;
            // 
            // chkAddAttribute
            // 
            this.chkAddAttribute.Checked = true;
            this.chkAddAttribute.Text = "Add attributes";
            this.chkAddAttribute.Location = new System.Drawing.Point(260, 392);
            this.chkAddAttribute.Name = "chkAddAttribute";
            this.chkAddAttribute.Size = new System.Drawing.Size(110, 20);
            this.chkAddAttribute.TabIndex = 17;
            // 
            // lblTemplate
            // 
            this.lblTemplate.Text = "Template:";
            this.lblTemplate.Location = new System.Drawing.Point(372, 395);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(65, 17);
            this.lblTemplate.TabIndex = 18;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.Location = new System.Drawing.Point(440, 392);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(180, 21);
            this.cboTemplate.TabIndex = 19;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Location = new System.Drawing.Point(510, 425);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(110, 23);
            this.btnGenerate.TabIndex = 20;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(632, 460);
            this.Controls.Add(this.lblPlugin);
            this.Controls.Add(this.cboPlugin);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.lblDataSource);
            this.Controls.Add(this.cboDataSource);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblConnectionString);
            this.Controls.Add(this.txtConnectionString);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.lblTables);
            this.Controls.Add(this.lblViews);
            this.Controls.Add(this.lblProcedures);
            this.Controls.Add(this.clbTables);
            this.Controls.Add(this.clbViews);
            this.Controls.Add(this.clbProcedures);
            this.Controls.Add(this.lblNameSpace);
            this.Controls.Add(this.txtNameSpace);
            this.Controls.Add(this.chkAddAttribute);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.cboTemplate);
            this.Controls.Add(this.btnGenerate);
            this.Name = "MainForm";
            this.Text = "ORM Code Helper";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPlugin;
        private System.Windows.Forms.ComboBox cboPlugin;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Label lblDataSource;
        private System.Windows.Forms.ComboBox cboDataSource;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblConnectionString;
        private System.Windows.Forms.TextBox txtConnectionString;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Label lblTables;
        private System.Windows.Forms.Label lblViews;
        private System.Windows.Forms.Label lblProcedures;
        private System.Windows.Forms.CheckedListBox clbTables;
        private System.Windows.Forms.CheckedListBox clbViews;
        private System.Windows.Forms.CheckedListBox clbProcedures;
        private System.Windows.Forms.Label lblNameSpace;
        private System.Windows.Forms.TextBox txtNameSpace;
        private System.Windows.Forms.CheckBox chkAddAttribute;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.ComboBox cboTemplate;
        private System.Windows.Forms.Button btnGenerate;
    }
}
