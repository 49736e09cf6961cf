namespace FitnessManager
{
    partial class MainWindow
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.PanMembers = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.SCMembers = new System.Windows.Forms.SplitContainer();
            this.DGVListMembers = new System.Windows.Forms.DataGridView();
            this.PanDetailMember = new System.Windows.Forms.Panel();
            this.BTDelMember = new System.Windows.Forms.Button();
            this.BTSaveMember = new System.Windows.Forms.Button();
            this.FLPDetailsMembers = new System.Windows.Forms.FlowLayoutPanel();
            this.MemberPic = new System.Windows.Forms.PictureBox();
            this.PanArticles = new System.Windows.Forms.Panel();
            this.SCArticles = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.DGVArticles = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BTSaveArticle = new System.Windows.Forms.Button();
            this.FLPDetailsArticles = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TSBMembers = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBArticles = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBExos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.PanGen = new System.Windows.Forms.Panel();
            this.OFDPicture = new System.Windows.Forms.OpenFileDialog();
            this.TSMembers = new System.Windows.Forms.ToolStrip();
            this.TSBSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBNewMember = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBActifs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBInactifs = new System.Windows.Forms.ToolStripButton();
            this.TSBNotPaid = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.licenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanMembers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SCMembers)).BeginInit();
            this.SCMembers.Panel1.SuspendLayout();
            this.SCMembers.Panel2.SuspendLayout();
            this.SCMembers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVListMembers)).BeginInit();
            this.PanDetailMember.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemberPic)).BeginInit();
            this.PanArticles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SCArticles)).BeginInit();
            this.SCArticles.Panel1.SuspendLayout();
            this.SCArticles.Panel2.SuspendLayout();
            this.SCArticles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVArticles)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.PanGen.SuspendLayout();
            this.TSMembers.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanMembers
            // 
            this.PanMembers.AutoSize = true;
            this.PanMembers.BackColor = System.Drawing.SystemColors.Control;
            this.PanMembers.Controls.Add(this.label1);
            this.PanMembers.Controls.Add(this.SCMembers);
            this.PanMembers.Location = new System.Drawing.Point(258, 15);
            this.PanMembers.Name = "PanMembers";
            this.PanMembers.Size = new System.Drawing.Size(876, 195);
            this.PanMembers.TabIndex = 0;
            this.PanMembers.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.MediumAquamarine;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Gestion des membres";
            this.label1.Visible = false;
            // 
            // SCMembers
            // 
            this.SCMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SCMembers.Location = new System.Drawing.Point(0, 0);
            this.SCMembers.Name = "SCMembers";
            // 
            // SCMembers.Panel1
            // 
            this.SCMembers.Panel1.Controls.Add(this.DGVListMembers);
            // 
            // SCMembers.Panel2
            // 
            this.SCMembers.Panel2.Controls.Add(this.PanDetailMember);
            this.SCMembers.Size = new System.Drawing.Size(876, 195);
            this.SCMembers.SplitterDistance = 300;
            this.SCMembers.TabIndex = 3;
            // 
            // DGVListMembers
            // 
            this.DGVListMembers.AllowUserToResizeColumns = false;
            this.DGVListMembers.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SeaGreen;
            this.DGVListMembers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVListMembers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVListMembers.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DGVListMembers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVListMembers.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVListMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVListMembers.Location = new System.Drawing.Point(0, 0);
            this.DGVListMembers.Name = "DGVListMembers";
            this.DGVListMembers.ReadOnly = true;
            this.DGVListMembers.RowHeadersVisible = false;
            this.DGVListMembers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVListMembers.Size = new System.Drawing.Size(300, 195);
            this.DGVListMembers.TabIndex = 1;
            // 
            // PanDetailMember
            // 
            this.PanDetailMember.AllowDrop = true;
            this.PanDetailMember.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanDetailMember.Controls.Add(this.BTDelMember);
            this.PanDetailMember.Controls.Add(this.BTSaveMember);
            this.PanDetailMember.Controls.Add(this.FLPDetailsMembers);
            this.PanDetailMember.Controls.Add(this.MemberPic);
            this.PanDetailMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanDetailMember.Location = new System.Drawing.Point(0, 0);
            this.PanDetailMember.Name = "PanDetailMember";
            this.PanDetailMember.Size = new System.Drawing.Size(572, 195);
            this.PanDetailMember.TabIndex = 0;
            // 
            // BTDelMember
            // 
            this.BTDelMember.Location = new System.Drawing.Point(3, 148);
            this.BTDelMember.Name = "BTDelMember";
            this.BTDelMember.Size = new System.Drawing.Size(93, 31);
            this.BTDelMember.TabIndex = 4;
            this.BTDelMember.Text = "Supprimer";
            this.BTDelMember.UseVisualStyleBackColor = true;
            this.BTDelMember.Visible = false;
            this.BTDelMember.Click += new System.EventHandler(this.BTDelMember_Click);
            // 
            // BTSaveMember
            // 
            this.BTSaveMember.Location = new System.Drawing.Point(3, 111);
            this.BTSaveMember.Name = "BTSaveMember";
            this.BTSaveMember.Size = new System.Drawing.Size(93, 31);
            this.BTSaveMember.TabIndex = 3;
            this.BTSaveMember.Text = "Enregistrer";
            this.BTSaveMember.UseVisualStyleBackColor = true;
            this.BTSaveMember.Click += new System.EventHandler(this.BTSave_Click);
            // 
            // FLPDetailsMembers
            // 
            this.FLPDetailsMembers.AllowDrop = true;
            this.FLPDetailsMembers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FLPDetailsMembers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FLPDetailsMembers.Location = new System.Drawing.Point(102, 3);
            this.FLPDetailsMembers.Name = "FLPDetailsMembers";
            this.FLPDetailsMembers.Size = new System.Drawing.Size(465, 187);
            this.FLPDetailsMembers.TabIndex = 1;
            // 
            // MemberPic
            // 
            this.MemberPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MemberPic.Location = new System.Drawing.Point(3, 3);
            this.MemberPic.Name = "MemberPic";
            this.MemberPic.Size = new System.Drawing.Size(93, 102);
            this.MemberPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MemberPic.TabIndex = 0;
            this.MemberPic.TabStop = false;
            this.MemberPic.Click += new System.EventHandler(this.MemberPic_Click);
            // 
            // PanArticles
            // 
            this.PanArticles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanArticles.BackColor = System.Drawing.SystemColors.Control;
            this.PanArticles.Controls.Add(this.SCArticles);
            this.PanArticles.Location = new System.Drawing.Point(294, 232);
            this.PanArticles.Name = "PanArticles";
            this.PanArticles.Size = new System.Drawing.Size(727, 189);
            this.PanArticles.TabIndex = 2;
            this.PanArticles.Visible = false;
            // 
            // SCArticles
            // 
            this.SCArticles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SCArticles.Location = new System.Drawing.Point(0, 0);
            this.SCArticles.Name = "SCArticles";
            // 
            // SCArticles.Panel1
            // 
            this.SCArticles.Panel1.Controls.Add(this.label2);
            this.SCArticles.Panel1.Controls.Add(this.DGVArticles);
            // 
            // SCArticles.Panel2
            // 
            this.SCArticles.Panel2.Controls.Add(this.panel1);
            this.SCArticles.Size = new System.Drawing.Size(727, 189);
            this.SCArticles.SplitterDistance = 546;
            this.SCArticles.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.MediumAquamarine;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(171, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Gestion des articles";
            this.label2.Visible = false;
            // 
            // DGVArticles
            // 
            this.DGVArticles.AllowUserToResizeColumns = false;
            this.DGVArticles.AllowUserToResizeRows = false;
            this.DGVArticles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVArticles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVArticles.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DGVArticles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVArticles.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGVArticles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVArticles.Location = new System.Drawing.Point(0, 0);
            this.DGVArticles.Name = "DGVArticles";
            this.DGVArticles.ReadOnly = true;
            this.DGVArticles.RowHeadersVisible = false;
            this.DGVArticles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVArticles.Size = new System.Drawing.Size(546, 189);
            this.DGVArticles.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.BTSaveArticle);
            this.panel1.Controls.Add(this.FLPDetailsArticles);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(177, 189);
            this.panel1.TabIndex = 1;
            // 
            // BTSaveArticle
            // 
            this.BTSaveArticle.Location = new System.Drawing.Point(3, 3);
            this.BTSaveArticle.Name = "BTSaveArticle";
            this.BTSaveArticle.Size = new System.Drawing.Size(72, 33);
            this.BTSaveArticle.TabIndex = 1;
            this.BTSaveArticle.Text = "Enregistrer";
            this.BTSaveArticle.UseVisualStyleBackColor = true;
            this.BTSaveArticle.Click += new System.EventHandler(this.BTSaveArticle_Click);
            // 
            // FLPDetailsArticles
            // 
            this.FLPDetailsArticles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FLPDetailsArticles.BackColor = System.Drawing.SystemColors.Control;
            this.FLPDetailsArticles.Location = new System.Drawing.Point(20, 42);
            this.FLPDetailsArticles.Name = "FLPDetailsArticles";
            this.FLPDetailsArticles.Size = new System.Drawing.Size(152, 142);
            this.FLPDetailsArticles.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBMembers,
            this.toolStripSeparator2,
            this.TSBArticles,
            this.toolStripSeparator1,
            this.TSBExos,
            this.toolStripSeparator3,
            this.TSBHelp,
            this.toolStripSeparator4,
            this.licenceToolStripMenuItem});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1241, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TSBMembers
            // 
            this.TSBMembers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSBMembers.Image = ((System.Drawing.Image)(resources.GetObject("TSBMembers.Image")));
            this.TSBMembers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBMembers.Name = "TSBMembers";
            this.TSBMembers.Size = new System.Drawing.Size(61, 22);
            this.TSBMembers.Text = "Membres";
            this.TSBMembers.Click += new System.EventHandler(this.TSBMembers_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // TSBArticles
            // 
            this.TSBArticles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSBArticles.Image = ((System.Drawing.Image)(resources.GetObject("TSBArticles.Image")));
            this.TSBArticles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBArticles.Name = "TSBArticles";
            this.TSBArticles.Size = new System.Drawing.Size(50, 22);
            this.TSBArticles.Text = "Articles";
            this.TSBArticles.Visible = false;
            this.TSBArticles.Click += new System.EventHandler(this.TSBArticles_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Visible = false;
            // 
            // TSBExos
            // 
            this.TSBExos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSBExos.Image = ((System.Drawing.Image)(resources.GetObject("TSBExos.Image")));
            this.TSBExos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBExos.Name = "TSBExos";
            this.TSBExos.Size = new System.Drawing.Size(58, 22);
            this.TSBExos.Text = "Exercices";
            this.TSBExos.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Visible = false;
            // 
            // TSBHelp
            // 
            this.TSBHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSBHelp.Image = ((System.Drawing.Image)(resources.GetObject("TSBHelp.Image")));
            this.TSBHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBHelp.Name = "TSBHelp";
            this.TSBHelp.Size = new System.Drawing.Size(23, 22);
            this.TSBHelp.Text = "?";
            this.TSBHelp.Click += new System.EventHandler(this.TSBHelp_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // PanGen
            // 
            this.PanGen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanGen.Controls.Add(this.PanMembers);
            this.PanGen.Controls.Add(this.PanArticles);
            this.PanGen.Location = new System.Drawing.Point(0, 48);
            this.PanGen.Name = "PanGen";
            this.PanGen.Size = new System.Drawing.Size(1241, 480);
            this.PanGen.TabIndex = 3;
            // 
            // OFDPicture
            // 
            this.OFDPicture.FileName = "*";
            this.OFDPicture.FileOk += new System.ComponentModel.CancelEventHandler(this.OFDPicture_FileOk);
            // 
            // TSMembers
            // 
            this.TSMembers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSBSearch,
            this.toolStripSeparator6,
            this.TSBNewMember,
            this.toolStripSeparator7,
            this.TSBActifs,
            this.toolStripSeparator5,
            this.TSBInactifs,
            this.toolStripSeparator8,
            this.TSBNotPaid});
            this.TSMembers.Location = new System.Drawing.Point(0, 25);
            this.TSMembers.Name = "TSMembers";
            this.TSMembers.Size = new System.Drawing.Size(1241, 25);
            this.TSMembers.TabIndex = 4;
            this.TSMembers.Text = "toolStrip2";
            this.TSMembers.Visible = false;
            // 
            // TSBSearch
            // 
            this.TSBSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TSBSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.TSBSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TSBSearch.Name = "TSBSearch";
            this.TSBSearch.Size = new System.Drawing.Size(100, 25);
            this.TSBSearch.TextChanged += new System.EventHandler(this.TSBSearch_TextChanged);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // TSBNewMember
            // 
            this.TSBNewMember.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSBNewMember.Image = ((System.Drawing.Image)(resources.GetObject("TSBNewMember.Image")));
            this.TSBNewMember.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBNewMember.Name = "TSBNewMember";
            this.TSBNewMember.Size = new System.Drawing.Size(59, 22);
            this.TSBNewMember.Text = "Nouveau";
            this.TSBNewMember.Click += new System.EventHandler(this.TSBNewMember_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // TSBActifs
            // 
            this.TSBActifs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSBActifs.Image = ((System.Drawing.Image)(resources.GetObject("TSBActifs.Image")));
            this.TSBActifs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBActifs.Name = "TSBActifs";
            this.TSBActifs.Size = new System.Drawing.Size(94, 22);
            this.TSBActifs.Text = "Membres Actifs";
            this.TSBActifs.Click += new System.EventHandler(this.TSBActifs_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // TSBInactifs
            // 
            this.TSBInactifs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSBInactifs.Image = ((System.Drawing.Image)(resources.GetObject("TSBInactifs.Image")));
            this.TSBInactifs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBInactifs.Name = "TSBInactifs";
            this.TSBInactifs.Size = new System.Drawing.Size(102, 22);
            this.TSBInactifs.Text = "Membres Inactifs";
            this.TSBInactifs.Click += new System.EventHandler(this.TSBInactifs_Click);
            // 
            // TSBNotPaid
            // 
            this.TSBNotPaid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TSBNotPaid.Image = ((System.Drawing.Image)(resources.GetObject("TSBNotPaid.Image")));
            this.TSBNotPaid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBNotPaid.Name = "TSBNotPaid";
            this.TSBNotPaid.Size = new System.Drawing.Size(55, 22);
            this.TSBNotPaid.Text = "Impayés";
            this.TSBNotPaid.Click += new System.EventHandler(this.TSBNotPaid_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // licenceToolStripMenuItem
            // 
            this.licenceToolStripMenuItem.Name = "licenceToolStripMenuItem";
            this.licenceToolStripMenuItem.Size = new System.Drawing.Size(59, 25);
            this.licenceToolStripMenuItem.Text = "Licence";
            this.licenceToolStripMenuItem.Visible = false;
            this.licenceToolStripMenuItem.Click += new System.EventHandler(this.licenceToolStripMenuItem_Click);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(1241, 530);
            this.Controls.Add(this.TSMembers);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.PanGen);
            this.Name = "MainWindow";
            this.Text = "Fitness Manager";
            this.PanMembers.ResumeLayout(false);
            this.PanMembers.PerformLayout();
            this.SCMembers.Panel1.ResumeLayout(false);
            this.SCMembers.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SCMembers)).EndInit();
            this.SCMembers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVListMembers)).EndInit();
            this.PanDetailMember.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MemberPic)).EndInit();
            this.PanArticles.ResumeLayout(false);
            this.SCArticles.Panel1.ResumeLayout(false);
            this.SCArticles.Panel1.PerformLayout();
            this.SCArticles.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SCArticles)).EndInit();
            this.SCArticles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVArticles)).EndInit();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.PanGen.ResumeLayout(false);
            this.PanGen.PerformLayout();
            this.TSMembers.ResumeLayout(false);
            this.TSMembers.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel PanMembers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView DGVListMembers;
        private System.Windows.Forms.Panel PanDetailMember;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton TSBMembers;
        private System.Windows.Forms.FlowLayoutPanel FLPDetailsMembers;
        private System.Windows.Forms.PictureBox MemberPic;
        private System.Windows.Forms.Button BTSaveMember;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton TSBArticles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TSBExos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton TSBHelp;
        private System.Windows.Forms.Panel PanArticles;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView DGVArticles;
        private System.Windows.Forms.FlowLayoutPanel FLPDetailsArticles;
        private System.Windows.Forms.Button BTSaveArticle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer SCArticles;
        private System.Windows.Forms.Panel PanGen;
        private System.Windows.Forms.SplitContainer SCMembers;
        private System.Windows.Forms.OpenFileDialog OFDPicture;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip TSMembers;
        private System.Windows.Forms.ToolStripTextBox TSBSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton TSBActifs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton TSBInactifs;
        private System.Windows.Forms.ToolStripButton TSBNewMember;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.Button BTDelMember;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton TSBNotPaid;
        private System.Windows.Forms.ToolStripMenuItem licenceToolStripMenuItem;
    }
}
