namespace AddInManager
{
    partial class FrmManager
    {

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabOffice;
        private System.Windows.Forms.TabPage tabInstallation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblInstallAll;
        public System.Windows.Forms.Panel plUCToffice;
        private System.Windows.Forms.Label labelInstallStatus;
        private System.Windows.Forms.ProgressBar progressBarInstall;
        private System.Windows.Forms.Panel plUCT;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.GroupBox gbxWindowsExplorer;
        private System.Windows.Forms.PictureBox pictureBoxFolder;
        private System.Windows.Forms.PictureBox pictureBoxPdf;
        private System.Windows.Forms.PictureBox pictureBoxPP;
        private System.Windows.Forms.PictureBox pictureBoxExcel;
        private System.Windows.Forms.PictureBox pictureBoxDoc;
        private System.Windows.Forms.Button InstallWindowsPDF;
        private System.Windows.Forms.Label lblPdf;
        private System.Windows.Forms.Button InstallWindowsFolder;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.Button InstallWindowsPowerPoint;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button InstallWindowsExcel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button InstallWindowsWord;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnInstallAll;
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManager));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabOffice = new System.Windows.Forms.TabControl();
            this.tabInstallation = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblInstallAll = new System.Windows.Forms.Label();
            this.btnInstallAll = new System.Windows.Forms.Button();
            this.plUCToffice = new System.Windows.Forms.Panel();
            this.labelInstallStatus = new System.Windows.Forms.Label();
            this.progressBarInstall = new System.Windows.Forms.ProgressBar();
            this.plUCT = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblVersion = new System.Windows.Forms.Label();
            this.gbxWindowsExplorer = new System.Windows.Forms.GroupBox();
            this.pictureBoxFolder = new System.Windows.Forms.PictureBox();
            this.pictureBoxPdf = new System.Windows.Forms.PictureBox();
            this.pictureBoxPP = new System.Windows.Forms.PictureBox();
            this.pictureBoxExcel = new System.Windows.Forms.PictureBox();
            this.pictureBoxDoc = new System.Windows.Forms.PictureBox();
            this.InstallWindowsPDF = new System.Windows.Forms.Button();
            this.lblPdf = new System.Windows.Forms.Label();
            this.InstallWindowsFolder = new System.Windows.Forms.Button();
            this.lblFolder = new System.Windows.Forms.Label();
            this.InstallWindowsPowerPoint = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.InstallWindowsExcel = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.InstallWindowsWord = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.tabOffice.SuspendLayout();
            this.tabInstallation.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.plUCToffice.SuspendLayout();
            this.gbxWindowsExplorer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDoc)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.White;
            this.toolTip1.ForeColor = System.Drawing.Color.Orange;
            // 
            // tabOffice
            // 
            this.tabOffice.Controls.Add(this.tabInstallation);
            this.tabOffice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOffice.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabOffice.Location = new System.Drawing.Point(0, 0);
            this.tabOffice.Name = "tabOffice";
            this.tabOffice.SelectedIndex = 0;
            this.tabOffice.Size = new System.Drawing.Size(625, 643);
            this.tabOffice.TabIndex = 1;
            // 
            // tabInstallation
            // 
            this.tabInstallation.Controls.Add(this.tableLayoutPanel1);
            this.tabInstallation.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabInstallation.Location = new System.Drawing.Point(4, 28);
            this.tabInstallation.Name = "tabInstallation";
            this.tabInstallation.Padding = new System.Windows.Forms.Padding(3);
            this.tabInstallation.Size = new System.Drawing.Size(617, 611);
            this.tabInstallation.TabIndex = 0;
            this.tabInstallation.Text = "Installation";
            this.tabInstallation.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.plUCToffice, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.gbxWindowsExplorer, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(611, 605);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(605, 56);
            this.panel3.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblInstallAll);
            this.groupBox1.Controls.Add(this.btnInstallAll);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(605, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblInstallAll
            // 
            this.lblInstallAll.AutoSize = true;
            this.lblInstallAll.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallAll.ForeColor = System.Drawing.Color.Black;
            this.lblInstallAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInstallAll.Location = new System.Drawing.Point(54, 25);
            this.lblInstallAll.Name = "lblInstallAll";
            this.lblInstallAll.Size = new System.Drawing.Size(260, 20);
            this.lblInstallAll.TabIndex = 3;
            this.lblInstallAll.Text = "Installer tous les Addins disponibles";
            // 
            // btnInstallAll
            // 
            this.btnInstallAll.BackColor = System.Drawing.Color.Gainsboro;
            this.btnInstallAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInstallAll.FlatAppearance.BorderSize = 0;
            this.btnInstallAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInstallAll.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstallAll.ForeColor = System.Drawing.Color.White;
            this.btnInstallAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnInstallAll.Location = new System.Drawing.Point(418, 17);
            this.btnInstallAll.Name = "btnInstallAll";
            this.btnInstallAll.Size = new System.Drawing.Size(130, 28);
            this.btnInstallAll.TabIndex = 2;
            this.btnInstallAll.Text = "Installer";
            this.btnInstallAll.UseVisualStyleBackColor = false;
            this.btnInstallAll.Click += new System.EventHandler(this.btnInstallAll_Click);
            this.btnInstallAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInstallAll_MouseDown);
            this.btnInstallAll.MouseLeave += new System.EventHandler(this.btnInstallAll_MouseLeave);
            this.btnInstallAll.MouseHover += new System.EventHandler(this.btnInstallAll_MouseHover);
            // 
            // plUCToffice
            // 
            this.plUCToffice.Controls.Add(this.labelInstallStatus);
            this.plUCToffice.Controls.Add(this.progressBarInstall);
            this.plUCToffice.Controls.Add(this.plUCT);
            this.plUCToffice.Controls.Add(this.btnHelp);
            this.plUCToffice.Controls.Add(this.lblVersion);
            this.plUCToffice.Location = new System.Drawing.Point(3, 263);
            this.plUCToffice.Name = "plUCToffice";
            this.plUCToffice.Size = new System.Drawing.Size(605, 339);
            this.plUCToffice.TabIndex = 0;
            // 
            // labelInstallStatus
            // 
            this.labelInstallStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInstallStatus.Location = new System.Drawing.Point(20, 213);
            this.labelInstallStatus.Name = "labelInstallStatus";
            this.labelInstallStatus.Size = new System.Drawing.Size(400, 15);
            this.labelInstallStatus.TabIndex = 22;
            // 
            // progressBarInstall
            // 
            this.progressBarInstall.Location = new System.Drawing.Point(20, 239);
            this.progressBarInstall.Name = "progressBarInstall";
            this.progressBarInstall.Size = new System.Drawing.Size(560, 20);
            this.progressBarInstall.TabIndex = 21;
            this.progressBarInstall.UseWaitCursor = true;
            this.progressBarInstall.Visible = false;
            // 
            // plUCT
            // 
            this.plUCT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.plUCT.BackColor = System.Drawing.Color.Transparent;
            this.plUCT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.plUCT.Location = new System.Drawing.Point(4, 3);
            this.plUCT.Name = "plUCT";
            this.plUCT.Size = new System.Drawing.Size(600, 167);
            this.plUCT.TabIndex = 20;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnHelp.CausesValidation = false;
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(8, 305);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(25, 25);
            this.btnHelp.TabIndex = 14;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.MouseHover += new System.EventHandler(this.btnHelp_MouseHover);
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblVersion.AutoSize = true;
            this.lblVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVersion.Location = new System.Drawing.Point(219, 307);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(124, 20);
            this.lblVersion.TabIndex = 13;
            this.lblVersion.Text = "Version 5.0.0-12";
            // 
            // gbxWindowsExplorer
            // 
            this.gbxWindowsExplorer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxWindowsExplorer.Controls.Add(this.pictureBoxFolder);
            this.gbxWindowsExplorer.Controls.Add(this.pictureBoxPdf);
            this.gbxWindowsExplorer.Controls.Add(this.pictureBoxPP);
            this.gbxWindowsExplorer.Controls.Add(this.pictureBoxExcel);
            this.gbxWindowsExplorer.Controls.Add(this.pictureBoxDoc);
            this.gbxWindowsExplorer.Controls.Add(this.InstallWindowsPDF);
            this.gbxWindowsExplorer.Controls.Add(this.lblPdf);
            this.gbxWindowsExplorer.Controls.Add(this.InstallWindowsFolder);
            this.gbxWindowsExplorer.Controls.Add(this.lblFolder);
            this.gbxWindowsExplorer.Controls.Add(this.InstallWindowsPowerPoint);
            this.gbxWindowsExplorer.Controls.Add(this.label14);
            this.gbxWindowsExplorer.Controls.Add(this.InstallWindowsExcel);
            this.gbxWindowsExplorer.Controls.Add(this.label15);
            this.gbxWindowsExplorer.Controls.Add(this.InstallWindowsWord);
            this.gbxWindowsExplorer.Controls.Add(this.label16);
            this.gbxWindowsExplorer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbxWindowsExplorer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxWindowsExplorer.ForeColor = System.Drawing.Color.Orange;
            this.gbxWindowsExplorer.Location = new System.Drawing.Point(3, 65);
            this.gbxWindowsExplorer.Name = "gbxWindowsExplorer";
            this.gbxWindowsExplorer.Size = new System.Drawing.Size(605, 192);
            this.gbxWindowsExplorer.TabIndex = 12;
            this.gbxWindowsExplorer.TabStop = false;
            this.gbxWindowsExplorer.Text = "Windows Explorer";
            // 
            // pictureBoxFolder
            // 
            this.pictureBoxFolder.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxFolder.Location = new System.Drawing.Point(8, 154);
            this.pictureBoxFolder.Name = "pictureBoxFolder";
            this.pictureBoxFolder.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxFolder.TabIndex = 20;
            this.pictureBoxFolder.TabStop = false;
            // 
            // pictureBoxPdf
            // 
            this.pictureBoxPdf.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPdf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxPdf.Location = new System.Drawing.Point(8, 121);
            this.pictureBoxPdf.Name = "pictureBoxPdf";
            this.pictureBoxPdf.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxPdf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxPdf.TabIndex = 19;
            this.pictureBoxPdf.TabStop = false;
            // 
            // pictureBoxPP
            // 
            this.pictureBoxPP.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxPP.Location = new System.Drawing.Point(8, 89);
            this.pictureBoxPP.Name = "pictureBoxPP";
            this.pictureBoxPP.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxPP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxPP.TabIndex = 18;
            this.pictureBoxPP.TabStop = false;
            // 
            // pictureBoxExcel
            // 
            this.pictureBoxExcel.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxExcel.Location = new System.Drawing.Point(8, 54);
            this.pictureBoxExcel.Name = "pictureBoxExcel";
            this.pictureBoxExcel.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxExcel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxExcel.TabIndex = 17;
            this.pictureBoxExcel.TabStop = false;
            // 
            // pictureBoxDoc
            // 
            this.pictureBoxDoc.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxDoc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxDoc.Location = new System.Drawing.Point(8, 21);
            this.pictureBoxDoc.Name = "pictureBoxDoc";
            this.pictureBoxDoc.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxDoc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDoc.TabIndex = 16;
            this.pictureBoxDoc.TabStop = false;
            // 
            // InstallWindowsPDF
            // 
            this.InstallWindowsPDF.BackColor = System.Drawing.Color.Gainsboro;
            this.InstallWindowsPDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.InstallWindowsPDF.FlatAppearance.BorderSize = 0;
            this.InstallWindowsPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InstallWindowsPDF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InstallWindowsPDF.ForeColor = System.Drawing.Color.White;
            this.InstallWindowsPDF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.InstallWindowsPDF.Location = new System.Drawing.Point(418, 116);
            this.InstallWindowsPDF.MaximumSize = new System.Drawing.Size(130, 28);
            this.InstallWindowsPDF.MinimumSize = new System.Drawing.Size(130, 28);
            this.InstallWindowsPDF.Name = "InstallWindowsPDF";
            this.InstallWindowsPDF.Size = new System.Drawing.Size(130, 28);
            this.InstallWindowsPDF.TabIndex = 10;
            this.InstallWindowsPDF.Text = "Installer";
            this.InstallWindowsPDF.UseVisualStyleBackColor = false;
            this.InstallWindowsPDF.Click += new System.EventHandler(this.InstallWindowsPDF_Click);
            this.InstallWindowsPDF.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMouseDown);
            this.InstallWindowsPDF.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            this.InstallWindowsPDF.MouseHover += new System.EventHandler(this.buttonMouseHover);
            // 
            // lblPdf
            // 
            this.lblPdf.AutoSize = true;
            this.lblPdf.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPdf.ForeColor = System.Drawing.Color.Black;
            this.lblPdf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPdf.Location = new System.Drawing.Point(56, 124);
            this.lblPdf.Name = "lblPdf";
            this.lblPdf.Size = new System.Drawing.Size(114, 20);
            this.lblPdf.TabIndex = 9;
            this.lblPdf.Text = "Document PDF";
            // 
            // InstallWindowsFolder
            // 
            this.InstallWindowsFolder.BackColor = System.Drawing.Color.Gainsboro;
            this.InstallWindowsFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.InstallWindowsFolder.FlatAppearance.BorderSize = 0;
            this.InstallWindowsFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InstallWindowsFolder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InstallWindowsFolder.ForeColor = System.Drawing.Color.White;
            this.InstallWindowsFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.InstallWindowsFolder.Location = new System.Drawing.Point(418, 149);
            this.InstallWindowsFolder.Name = "InstallWindowsFolder";
            this.InstallWindowsFolder.Size = new System.Drawing.Size(130, 28);
            this.InstallWindowsFolder.TabIndex = 7;
            this.InstallWindowsFolder.Text = "Installer";
            this.InstallWindowsFolder.UseVisualStyleBackColor = false;
            this.InstallWindowsFolder.Click += new System.EventHandler(this.InstallWindowsFolder_Click);
            this.InstallWindowsFolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMouseDown);
            this.InstallWindowsFolder.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            this.InstallWindowsFolder.MouseHover += new System.EventHandler(this.buttonMouseHover);
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolder.ForeColor = System.Drawing.Color.Black;
            this.lblFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFolder.Location = new System.Drawing.Point(56, 157);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(122, 20);
            this.lblFolder.TabIndex = 6;
            this.lblFolder.Text = "Windows Folder";
            // 
            // InstallWindowsPowerPoint
            // 
            this.InstallWindowsPowerPoint.BackColor = System.Drawing.Color.Gainsboro;
            this.InstallWindowsPowerPoint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.InstallWindowsPowerPoint.FlatAppearance.BorderSize = 0;
            this.InstallWindowsPowerPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InstallWindowsPowerPoint.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InstallWindowsPowerPoint.ForeColor = System.Drawing.Color.White;
            this.InstallWindowsPowerPoint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.InstallWindowsPowerPoint.Location = new System.Drawing.Point(418, 82);
            this.InstallWindowsPowerPoint.Name = "InstallWindowsPowerPoint";
            this.InstallWindowsPowerPoint.Size = new System.Drawing.Size(130, 28);
            this.InstallWindowsPowerPoint.TabIndex = 5;
            this.InstallWindowsPowerPoint.Text = "Installer";
            this.InstallWindowsPowerPoint.UseVisualStyleBackColor = false;
            this.InstallWindowsPowerPoint.Click += new System.EventHandler(this.InstallWindowsPowerPoint_Click);
            this.InstallWindowsPowerPoint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMouseDown);
            this.InstallWindowsPowerPoint.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            this.InstallWindowsPowerPoint.MouseHover += new System.EventHandler(this.buttonMouseHover);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(54, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(167, 20);
            this.label14.TabIndex = 4;
            this.label14.Text = "Document PowerPoint";
            // 
            // InstallWindowsExcel
            // 
            this.InstallWindowsExcel.BackColor = System.Drawing.Color.Gainsboro;
            this.InstallWindowsExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.InstallWindowsExcel.FlatAppearance.BorderSize = 0;
            this.InstallWindowsExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InstallWindowsExcel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InstallWindowsExcel.ForeColor = System.Drawing.Color.White;
            this.InstallWindowsExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.InstallWindowsExcel.Location = new System.Drawing.Point(418, 49);
            this.InstallWindowsExcel.Name = "InstallWindowsExcel";
            this.InstallWindowsExcel.Size = new System.Drawing.Size(130, 28);
            this.InstallWindowsExcel.TabIndex = 3;
            this.InstallWindowsExcel.Text = "Installer";
            this.InstallWindowsExcel.UseVisualStyleBackColor = false;
            this.InstallWindowsExcel.Click += new System.EventHandler(this.InstallWindowsExcel_Click);
            this.InstallWindowsExcel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMouseDown);
            this.InstallWindowsExcel.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            this.InstallWindowsExcel.MouseHover += new System.EventHandler(this.buttonMouseHover);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(54, 57);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(121, 20);
            this.label15.TabIndex = 2;
            this.label15.Text = "Document Excel";
            // 
            // InstallWindowsWord
            // 
            this.InstallWindowsWord.AutoEllipsis = true;
            this.InstallWindowsWord.BackColor = System.Drawing.Color.Gainsboro;
            this.InstallWindowsWord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InstallWindowsWord.CausesValidation = false;
            this.InstallWindowsWord.FlatAppearance.BorderSize = 0;
            this.InstallWindowsWord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InstallWindowsWord.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InstallWindowsWord.ForeColor = System.Drawing.Color.White;
            this.InstallWindowsWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.InstallWindowsWord.Location = new System.Drawing.Point(418, 16);
            this.InstallWindowsWord.Name = "InstallWindowsWord";
            this.InstallWindowsWord.Size = new System.Drawing.Size(130, 28);
            this.InstallWindowsWord.TabIndex = 1;
            this.InstallWindowsWord.Text = "Installer";
            this.InstallWindowsWord.UseVisualStyleBackColor = false;
            this.InstallWindowsWord.Click += new System.EventHandler(this.InstallWindowsWord_Click);
            this.InstallWindowsWord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMouseDown);
            this.InstallWindowsWord.MouseLeave += new System.EventHandler(this.buttonMouseLeave);
            this.InstallWindowsWord.MouseHover += new System.EventHandler(this.buttonMouseHover);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(54, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(125, 20);
            this.label16.TabIndex = 0;
            this.label16.Text = "Document Word";
            // 
            // FrmManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(625, 643);
            this.Controls.Add(this.tabOffice);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddIn Manager";
            this.Load += new System.EventHandler(this.FrmManager_Load);
            this.tabOffice.ResumeLayout(false);
            this.tabInstallation.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.plUCToffice.ResumeLayout(false);
            this.plUCToffice.PerformLayout();
            this.gbxWindowsExplorer.ResumeLayout(false);
            this.gbxWindowsExplorer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDoc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
