namespace PortalConfiguration
{
    partial class uctDMS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctDMS));
            this.cmdValider = new System.Windows.Forms.Button();
            this.labelProxyPassword = new System.Windows.Forms.Label();
            this.labelProxyLogin = new System.Windows.Forms.Label();
            this.textBoxProxyPassword = new System.Windows.Forms.TextBox();
            this.textBoxProxyLogin = new System.Windows.Forms.TextBox();
            this.checkBoxProxyAuthen = new System.Windows.Forms.CheckBox();
            this.textBoxProxyPort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxProxyAddress = new System.Windows.Forms.TextBox();
            this.labelProxyAddress = new System.Windows.Forms.Label();
            this.comboBoxProxyMode = new System.Windows.Forms.ComboBox();
            this.labelConfigProxy = new System.Windows.Forms.Label();
            this.labelHttp = new System.Windows.Forms.Label();
            this.checkBoxUseProxy = new System.Windows.Forms.CheckBox();
            this.checkboxHTTPS = new System.Windows.Forms.CheckBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtDBIp = new System.Windows.Forms.TextBox();
            this.lblDBPassword = new System.Windows.Forms.Label();
            this.lblDBUser = new System.Windows.Forms.Label();
            this.lblDBIp = new System.Windows.Forms.Label();
            this.txtDBPwd = new System.Windows.Forms.TextBox();
            this.txtDBUser = new System.Windows.Forms.TextBox();
            this.labelDMS = new System.Windows.Forms.Label();
            this.labelParamsUseDmsData = new System.Windows.Forms.Label();
            this.pictureBoxInfo = new System.Windows.Forms.PictureBox();
            this.checkBoxUseCacheData = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdValider
            // 
            this.cmdValider.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdValider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdValider.FlatAppearance.BorderSize = 0;
            this.cmdValider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdValider.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.cmdValider.ForeColor = System.Drawing.Color.White;
            this.cmdValider.ImageKey = "(aucun)";
            this.cmdValider.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdValider.Location = new System.Drawing.Point(347, 431);
            this.cmdValider.Name = "cmdValider";
            this.cmdValider.Size = new System.Drawing.Size(115, 28);
            this.cmdValider.TabIndex = 13;
            this.cmdValider.Text = "   Enregistrer";
            this.cmdValider.UseVisualStyleBackColor = false;
            this.cmdValider.Click += new System.EventHandler(this.cmdValider_Click);
            this.cmdValider.MouseLeave += new System.EventHandler(this.cmdValider_MouseLeave);
            this.cmdValider.MouseHover += new System.EventHandler(this.cmdValider_MouseHover);
            // 
            // labelProxyPassword
            // 
            this.labelProxyPassword.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelProxyPassword.ForeColor = System.Drawing.Color.Black;
            this.labelProxyPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProxyPassword.Location = new System.Drawing.Point(40, 320);
            this.labelProxyPassword.Name = "labelProxyPassword";
            this.labelProxyPassword.Size = new System.Drawing.Size(80, 15);
            this.labelProxyPassword.TabIndex = 79;
            this.labelProxyPassword.Text = "Mot de passe";
            this.labelProxyPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelProxyLogin
            // 
            this.labelProxyLogin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelProxyLogin.ForeColor = System.Drawing.Color.Black;
            this.labelProxyLogin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProxyLogin.Location = new System.Drawing.Point(81, 292);
            this.labelProxyLogin.Name = "labelProxyLogin";
            this.labelProxyLogin.Size = new System.Drawing.Size(50, 15);
            this.labelProxyLogin.TabIndex = 78;
            this.labelProxyLogin.Text = "Login";
            this.labelProxyLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxProxyPassword
            // 
            this.textBoxProxyPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxProxyPassword.Enabled = false;
            this.textBoxProxyPassword.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.textBoxProxyPassword.Location = new System.Drawing.Point(173, 319);
            this.textBoxProxyPassword.MaxLength = 20;
            this.textBoxProxyPassword.Name = "textBoxProxyPassword";
            this.textBoxProxyPassword.PasswordChar = '•';
            this.textBoxProxyPassword.Size = new System.Drawing.Size(222, 23);
            this.textBoxProxyPassword.TabIndex = 73;
            // 
            // textBoxProxyLogin
            // 
            this.textBoxProxyLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxProxyLogin.Enabled = false;
            this.textBoxProxyLogin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.textBoxProxyLogin.Location = new System.Drawing.Point(172, 289);
            this.textBoxProxyLogin.MaxLength = 100;
            this.textBoxProxyLogin.Name = "textBoxProxyLogin";
            this.textBoxProxyLogin.Size = new System.Drawing.Size(222, 23);
            this.textBoxProxyLogin.TabIndex = 72;
            // 
            // checkBoxProxyAuthen
            // 
            this.checkBoxProxyAuthen.AutoSize = true;
            this.checkBoxProxyAuthen.BackColor = System.Drawing.Color.White;
            this.checkBoxProxyAuthen.Enabled = false;
            this.checkBoxProxyAuthen.ForeColor = System.Drawing.Color.Black;
            this.checkBoxProxyAuthen.Location = new System.Drawing.Point(172, 264);
            this.checkBoxProxyAuthen.Name = "checkBoxProxyAuthen";
            this.checkBoxProxyAuthen.Size = new System.Drawing.Size(127, 17);
            this.checkBoxProxyAuthen.TabIndex = 71;
            this.checkBoxProxyAuthen.Text = "Authentification proxy";
            this.checkBoxProxyAuthen.UseVisualStyleBackColor = false;
            this.checkBoxProxyAuthen.CheckedChanged += new System.EventHandler(this.checkBoxProxyAuthen_CheckedChanged);
            // 
            // textBoxProxyPort
            // 
            this.textBoxProxyPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxProxyPort.Enabled = false;
            this.textBoxProxyPort.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.textBoxProxyPort.Location = new System.Drawing.Point(411, 233);
            this.textBoxProxyPort.MaxLength = 20;
            this.textBoxProxyPort.Name = "textBoxProxyPort";
            this.textBoxProxyPort.Size = new System.Drawing.Size(46, 23);
            this.textBoxProxyPort.TabIndex = 69;
            this.textBoxProxyPort.TextChanged += new System.EventHandler(this.PortTextBoxTextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(398, 237);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 77;
            this.label3.Text = ":";
            // 
            // textBoxProxyAddress
            // 
            this.textBoxProxyAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxProxyAddress.Enabled = false;
            this.textBoxProxyAddress.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.textBoxProxyAddress.Location = new System.Drawing.Point(172, 233);
            this.textBoxProxyAddress.MaxLength = 100;
            this.textBoxProxyAddress.Name = "textBoxProxyAddress";
            this.textBoxProxyAddress.Size = new System.Drawing.Size(222, 23);
            this.textBoxProxyAddress.TabIndex = 68;
            // 
            // labelProxyAddress
            // 
            this.labelProxyAddress.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelProxyAddress.ForeColor = System.Drawing.Color.Black;
            this.labelProxyAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelProxyAddress.Location = new System.Drawing.Point(13, 241);
            this.labelProxyAddress.Name = "labelProxyAddress";
            this.labelProxyAddress.Size = new System.Drawing.Size(108, 15);
            this.labelProxyAddress.TabIndex = 76;
            this.labelProxyAddress.Text = "URL ou Adresse IP";
            this.labelProxyAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxProxyMode
            // 
            this.comboBoxProxyMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProxyMode.Enabled = false;
            this.comboBoxProxyMode.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.comboBoxProxyMode.FormattingEnabled = true;
            this.comboBoxProxyMode.Location = new System.Drawing.Point(172, 202);
            this.comboBoxProxyMode.Name = "comboBoxProxyMode";
            this.comboBoxProxyMode.Size = new System.Drawing.Size(222, 23);
            this.comboBoxProxyMode.TabIndex = 66;
            this.comboBoxProxyMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxProxyMode_SelectedIndexChanged);
            // 
            // labelConfigProxy
            // 
            this.labelConfigProxy.ForeColor = System.Drawing.Color.Black;
            this.labelConfigProxy.Location = new System.Drawing.Point(34, 210);
            this.labelConfigProxy.Name = "labelConfigProxy";
            this.labelConfigProxy.Size = new System.Drawing.Size(95, 15);
            this.labelConfigProxy.TabIndex = 75;
            this.labelConfigProxy.Text = "Konfiguration";
            this.labelConfigProxy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHttp
            // 
            this.labelHttp.AutoSize = true;
            this.labelHttp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelHttp.ForeColor = System.Drawing.Color.Black;
            this.labelHttp.Location = new System.Drawing.Point(124, 50);
            this.labelHttp.Name = "labelHttp";
            this.labelHttp.Size = new System.Drawing.Size(47, 15);
            this.labelHttp.TabIndex = 74;
            this.labelHttp.Text = "https://";
            // 
            // checkBoxUseProxy
            // 
            this.checkBoxUseProxy.AutoSize = true;
            this.checkBoxUseProxy.BackColor = System.Drawing.Color.White;
            this.checkBoxUseProxy.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUseProxy.Location = new System.Drawing.Point(16, 171);
            this.checkBoxUseProxy.Name = "checkBoxUseProxy";
            this.checkBoxUseProxy.Size = new System.Drawing.Size(140, 17);
            this.checkBoxUseProxy.TabIndex = 64;
            this.checkBoxUseProxy.Text = "Configurer serveur proxy";
            this.checkBoxUseProxy.UseVisualStyleBackColor = false;
            this.checkBoxUseProxy.CheckedChanged += new System.EventHandler(this.checkBoxUseProxy_CheckedChanged);
            // 
            // checkboxHTTPS
            // 
            this.checkboxHTTPS.AutoSize = true;
            this.checkboxHTTPS.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.checkboxHTTPS.ForeColor = System.Drawing.Color.Black;
            this.checkboxHTTPS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkboxHTTPS.Location = new System.Drawing.Point(230, 77);
            this.checkboxHTTPS.Name = "checkboxHTTPS";
            this.checkboxHTTPS.Size = new System.Drawing.Size(43, 17);
            this.checkboxHTTPS.TabIndex = 61;
            this.checkboxHTTPS.Text = "SSL";
            this.checkboxHTTPS.UseVisualStyleBackColor = true;
            this.checkboxHTTPS.CheckedChanged += new System.EventHandler(this.checkboxHTTPS_CheckedChanged);
            // 
            // txtPort
            // 
            this.txtPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPort.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtPort.Location = new System.Drawing.Point(172, 73);
            this.txtPort.MaxLength = 20;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(46, 23);
            this.txtPort.TabIndex = 60;
            this.txtPort.TextChanged += new System.EventHandler(this.PortTextBoxTextChanged);
            // 
            // txtDBIp
            // 
            this.txtDBIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBIp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtDBIp.Location = new System.Drawing.Point(172, 46);
            this.txtDBIp.MaxLength = 100;
            this.txtDBIp.Name = "txtDBIp";
            this.txtDBIp.Size = new System.Drawing.Size(222, 23);
            this.txtDBIp.TabIndex = 59;
            this.txtDBIp.TextChanged += new System.EventHandler(this.txtDBIp_TextChanged);
            // 
            // lblDBPassword
            // 
            this.lblDBPassword.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblDBPassword.ForeColor = System.Drawing.Color.Black;
            this.lblDBPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDBPassword.Location = new System.Drawing.Point(40, 133);
            this.lblDBPassword.Name = "lblDBPassword";
            this.lblDBPassword.Size = new System.Drawing.Size(80, 15);
            this.lblDBPassword.TabIndex = 70;
            this.lblDBPassword.Text = "Mot de passe";
            this.lblDBPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDBUser
            // 
            this.lblDBUser.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblDBUser.ForeColor = System.Drawing.Color.Black;
            this.lblDBUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDBUser.Location = new System.Drawing.Point(56, 104);
            this.lblDBUser.Name = "lblDBUser";
            this.lblDBUser.Size = new System.Drawing.Size(65, 15);
            this.lblDBUser.TabIndex = 67;
            this.lblDBUser.Text = "Utilisateur";
            this.lblDBUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDBIp
            // 
            this.lblDBIp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblDBIp.ForeColor = System.Drawing.Color.Black;
            this.lblDBIp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDBIp.Location = new System.Drawing.Point(13, 50);
            this.lblDBIp.Name = "lblDBIp";
            this.lblDBIp.Size = new System.Drawing.Size(108, 15);
            this.lblDBIp.TabIndex = 65;
            this.lblDBIp.Text = "URL ou Adresse IP";
            this.lblDBIp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDBPwd
            // 
            this.txtDBPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBPwd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtDBPwd.Location = new System.Drawing.Point(172, 132);
            this.txtDBPwd.MaxLength = 20;
            this.txtDBPwd.Name = "txtDBPwd";
            this.txtDBPwd.PasswordChar = '•';
            this.txtDBPwd.Size = new System.Drawing.Size(222, 23);
            this.txtDBPwd.TabIndex = 63;
            // 
            // txtDBUser
            // 
            this.txtDBUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBUser.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.txtDBUser.Location = new System.Drawing.Point(172, 102);
            this.txtDBUser.MaxLength = 255;
            this.txtDBUser.Name = "txtDBUser";
            this.txtDBUser.Size = new System.Drawing.Size(222, 23);
            this.txtDBUser.TabIndex = 62;
            this.txtDBUser.TextChanged += new System.EventHandler(this.txtDBUser_TextChanged);
            // 
            // labelDMS
            // 
            this.labelDMS.AutoSize = true;
            this.labelDMS.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.labelDMS.ForeColor = System.Drawing.Color.Orange;
            this.labelDMS.Location = new System.Drawing.Point(7, 13);
            this.labelDMS.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDMS.Name = "labelDMS";
            this.labelDMS.Size = new System.Drawing.Size(249, 15);
            this.labelDMS.TabIndex = 80;
            this.labelDMS.Text = "Paramètres  de connexion à SyviRio DMS";
            // 
            // labelParamsUseDmsData
            // 
            this.labelParamsUseDmsData.AutoSize = true;
            this.labelParamsUseDmsData.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.labelParamsUseDmsData.ForeColor = System.Drawing.Color.Orange;
            this.labelParamsUseDmsData.Location = new System.Drawing.Point(7, 366);
            this.labelParamsUseDmsData.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelParamsUseDmsData.Name = "labelParamsUseDmsData";
            this.labelParamsUseDmsData.Size = new System.Drawing.Size(319, 15);
            this.labelParamsUseDmsData.TabIndex = 81;
            this.labelParamsUseDmsData.Text = "Paramètres d'utlilisation des données de SyviRio DMS";
            // 
            // pictureBoxInfo
            // 
            this.pictureBoxInfo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxInfo.Image")));
            this.pictureBoxInfo.Location = new System.Drawing.Point(332, 398);
            this.pictureBoxInfo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pictureBoxInfo.Name = "pictureBoxInfo";
            this.pictureBoxInfo.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxInfo.TabIndex = 83;
            this.pictureBoxInfo.TabStop = false;
            this.pictureBoxInfo.MouseHover += new System.EventHandler(this.pictureBoxInfo_MouseHover);
            // 
            // checkBoxUseCacheData
            // 
            this.checkBoxUseCacheData.AutoSize = true;
            this.checkBoxUseCacheData.ForeColor = System.Drawing.Color.Black;
            this.checkBoxUseCacheData.Location = new System.Drawing.Point(16, 398);
            this.checkBoxUseCacheData.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBoxUseCacheData.Name = "checkBoxUseCacheData";
            this.checkBoxUseCacheData.Size = new System.Drawing.Size(258, 17);
            this.checkBoxUseCacheData.TabIndex = 82;
            this.checkBoxUseCacheData.Text = "Utiliser les données de SyviRio DMS en cache";
            this.checkBoxUseCacheData.UseVisualStyleBackColor = true;
            // 
            // uctDMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pictureBoxInfo);
            this.Controls.Add(this.checkBoxUseCacheData);
            this.Controls.Add(this.labelParamsUseDmsData);
            this.Controls.Add(this.labelDMS);
            this.Controls.Add(this.labelProxyPassword);
            this.Controls.Add(this.labelProxyLogin);
            this.Controls.Add(this.textBoxProxyPassword);
            this.Controls.Add(this.textBoxProxyLogin);
            this.Controls.Add(this.checkBoxProxyAuthen);
            this.Controls.Add(this.textBoxProxyPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxProxyAddress);
            this.Controls.Add(this.labelProxyAddress);
            this.Controls.Add(this.comboBoxProxyMode);
            this.Controls.Add(this.labelConfigProxy);
            this.Controls.Add(this.labelHttp);
            this.Controls.Add(this.checkBoxUseProxy);
            this.Controls.Add(this.checkboxHTTPS);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.txtDBIp);
            this.Controls.Add(this.lblDBPassword);
            this.Controls.Add(this.lblDBUser);
            this.Controls.Add(this.lblDBIp);
            this.Controls.Add(this.txtDBPwd);
            this.Controls.Add(this.txtDBUser);
            this.Controls.Add(this.cmdValider);
            this.Name = "uctDMS";
            this.Size = new System.Drawing.Size(470, 463);
            this.Load += new System.EventHandler(this.uctDMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Button cmdValider;
        public System.Windows.Forms.Label labelProxyPassword;
        public System.Windows.Forms.Label labelProxyLogin;
        private System.Windows.Forms.TextBox textBoxProxyPassword;
        private System.Windows.Forms.TextBox textBoxProxyLogin;
        private System.Windows.Forms.CheckBox checkBoxProxyAuthen;
        private System.Windows.Forms.TextBox textBoxProxyPort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxProxyAddress;
        public System.Windows.Forms.Label labelProxyAddress;
        private System.Windows.Forms.ComboBox comboBoxProxyMode;
        private System.Windows.Forms.Label labelConfigProxy;
        private System.Windows.Forms.Label labelHttp;
        private System.Windows.Forms.CheckBox checkBoxUseProxy;
        private System.Windows.Forms.CheckBox checkboxHTTPS;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.TextBox txtDBIp;
        public System.Windows.Forms.Label lblDBPassword;
        public System.Windows.Forms.Label lblDBUser;
        public System.Windows.Forms.Label lblDBIp;
        private System.Windows.Forms.TextBox txtDBPwd;
        private System.Windows.Forms.TextBox txtDBUser;
        private System.Windows.Forms.Label labelDMS;
        private System.Windows.Forms.Label labelParamsUseDmsData;
        private System.Windows.Forms.PictureBox pictureBoxInfo;
        private System.Windows.Forms.CheckBox checkBoxUseCacheData;
    }
}
