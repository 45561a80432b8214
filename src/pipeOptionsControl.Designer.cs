namespace PipeOptions
{
    partial class pipeOptionsControl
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pipeOptionsControl));
            this.grp_1_1Matklassen = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Bauteil = new DT_ACSTD_Controls.AcFolderSelect();
            this.grp_1_2 = new System.Windows.Forms.GroupBox();
            this.txt_AusgabeSpalte = new System.Windows.Forms.TextBox();
            this.lbl_AusgabeSpalte = new System.Windows.Forms.Label();
            this.txt_AusgabeZeile = new System.Windows.Forms.TextBox();
            this.lbl_AusgabeZeile = new System.Windows.Forms.Label();
            this.cmd_StlXLSopen = new System.Windows.Forms.Button();
            this.txt_Daten = new DT_ACSTD_Controls.AcDrawingSelect();
            this.txt_Title = new DT_ACSTD_Controls.AcDrawingSelect();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Stückliste = new DT_ACSTD_Controls.AcFileSelect();
            this.label5 = new System.Windows.Forms.Label();
            this.grp_1_3 = new System.Windows.Forms.GroupBox();
            this.rbt_Network = new System.Windows.Forms.RadioButton();
            this.rbt_Lokal = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_CUI = new DT_ACSTD_Controls.AcFileSelect();
            this.cmd_Acad = new System.Windows.Forms.Button();
            this.cmd_save = new System.Windows.Forms.Button();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelProductName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_LicType = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.llb_cod = new System.Windows.Forms.LinkLabel();
            this.cmd_Lic = new System.Windows.Forms.Button();
            this.tab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grp_2 = new System.Windows.Forms.GroupBox();
            this.cmd_ReReadAttribs = new System.Windows.Forms.Button();
            this.com_Frei = new System.Windows.Forms.ComboBox();
            this.txt_Attribute = new DT_ACSTD_Controls.AcDrawingSelect();
            this.label37 = new System.Windows.Forms.Label();
            this.com_Gewicht = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.com_Bestellnummer = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.com_Hersteller = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.com_DA2 = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.com_DA1 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.com_S2 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.com_S1 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.com_MKL = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.com_Werkstoff = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.com_NORM = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.com_PN = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.com_DN2 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.com_DN1 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.com_LtgNr = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.com_Länge = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.com_Benennung = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.grp_4 = new System.Windows.Forms.GroupBox();
            this.cmd_MKLLisp = new System.Windows.Forms.Button();
            this.cmd_MKLXLSopen = new System.Windows.Forms.Button();
            this.txt_MKLLispdateipfad = new DT_ACSTD_Controls.AcFolderSelect();
            this.txt_MKLDatei = new DT_ACSTD_Controls.AcFileSelect();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmd_MKLdel = new System.Windows.Forms.Button();
            this.cmd_MKLchange = new System.Windows.Forms.Button();
            this.cmd_MKLadd = new System.Windows.Forms.Button();
            this.txt_MKLmat = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txt_MKLPN = new System.Windows.Forms.TextBox();
            this.txt_MKLBez = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txt_MKL = new System.Windows.Forms.TextBox();
            this.lvw_MKL = new System.Windows.Forms.ListView();
            this.MKL = new System.Windows.Forms.ColumnHeader();
            this.BEZEICHNUNG = new System.Windows.Forms.ColumnHeader();
            this.DRUCKSTUFE = new System.Windows.Forms.ColumnHeader();
            this.Material = new System.Windows.Forms.ColumnHeader();
            this.grp_3a = new System.Windows.Forms.GroupBox();
            this.grp_1_1Matklassen.SuspendLayout();
            this.grp_1_2.SuspendLayout();
            this.grp_1_3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tab.SuspendLayout();
            this.grp_2.SuspendLayout();
            this.grp_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_1_1Matklassen
            // 
            this.grp_1_1Matklassen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_1_1Matklassen.Controls.Add(this.label4);
            this.grp_1_1Matklassen.Controls.Add(this.txt_Bauteil);
            this.grp_1_1Matklassen.Location = new System.Drawing.Point(3, 35);
            this.grp_1_1Matklassen.Name = "grp_1_1Matklassen";
            this.grp_1_1Matklassen.Size = new System.Drawing.Size(428, 48);
            this.grp_1_1Matklassen.TabIndex = 1;
            this.grp_1_1Matklassen.TabStop = false;
            this.grp_1_1Matklassen.Text = "Bauteile";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Bauteile";
            // 
            // txt_Bauteil
            // 
            this.txt_Bauteil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Bauteil.DescriptionText = "Bitte wählen Sie ein Verzeichnis";
            this.txt_Bauteil.FolderName = "";
            this.txt_Bauteil.Location = new System.Drawing.Point(150, 17);
            this.txt_Bauteil.Name = "txt_Bauteil";
            this.txt_Bauteil.ShowCreateNewFolderButton = false;
            this.txt_Bauteil.Size = new System.Drawing.Size(272, 22);
            this.txt_Bauteil.TabIndex = 0;
            // 
            // grp_1_2
            // 
            this.grp_1_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_1_2.Controls.Add(this.txt_AusgabeSpalte);
            this.grp_1_2.Controls.Add(this.lbl_AusgabeSpalte);
            this.grp_1_2.Controls.Add(this.txt_AusgabeZeile);
            this.grp_1_2.Controls.Add(this.lbl_AusgabeZeile);
            this.grp_1_2.Controls.Add(this.cmd_StlXLSopen);
            this.grp_1_2.Controls.Add(this.txt_Daten);
            this.grp_1_2.Controls.Add(this.txt_Title);
            this.grp_1_2.Controls.Add(this.label8);
            this.grp_1_2.Controls.Add(this.label7);
            this.grp_1_2.Controls.Add(this.label6);
            this.grp_1_2.Controls.Add(this.txt_Stückliste);
            this.grp_1_2.Location = new System.Drawing.Point(3, 89);
            this.grp_1_2.Name = "grp_1_2";
            this.grp_1_2.Size = new System.Drawing.Size(428, 127);
            this.grp_1_2.TabIndex = 2;
            this.grp_1_2.TabStop = false;
            this.grp_1_2.Text = "Speicherorte Bauteile/Stückliste";
            // 
            // txt_AusgabeSpalte
            // 
            this.txt_AusgabeSpalte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_AusgabeSpalte.Location = new System.Drawing.Point(353, 47);
            this.txt_AusgabeSpalte.MinimumSize = new System.Drawing.Size(40, 20);
            this.txt_AusgabeSpalte.Name = "txt_AusgabeSpalte";
            this.txt_AusgabeSpalte.Size = new System.Drawing.Size(40, 20);
            this.txt_AusgabeSpalte.TabIndex = 22;
            // 
            // lbl_AusgabeSpalte
            // 
            this.lbl_AusgabeSpalte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_AusgabeSpalte.AutoSize = true;
            this.lbl_AusgabeSpalte.Location = new System.Drawing.Point(310, 50);
            this.lbl_AusgabeSpalte.Name = "lbl_AusgabeSpalte";
            this.lbl_AusgabeSpalte.Size = new System.Drawing.Size(37, 13);
            this.lbl_AusgabeSpalte.TabIndex = 21;
            this.lbl_AusgabeSpalte.Text = "Spalte";
            // 
            // txt_AusgabeZeile
            // 
            this.txt_AusgabeZeile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_AusgabeZeile.Location = new System.Drawing.Point(266, 47);
            this.txt_AusgabeZeile.MinimumSize = new System.Drawing.Size(40, 20);
            this.txt_AusgabeZeile.Name = "txt_AusgabeZeile";
            this.txt_AusgabeZeile.Size = new System.Drawing.Size(40, 20);
            this.txt_AusgabeZeile.TabIndex = 20;
            // 
            // lbl_AusgabeZeile
            // 
            this.lbl_AusgabeZeile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_AusgabeZeile.AutoSize = true;
            this.lbl_AusgabeZeile.Location = new System.Drawing.Point(127, 50);
            this.lbl_AusgabeZeile.Name = "lbl_AusgabeZeile";
            this.lbl_AusgabeZeile.Size = new System.Drawing.Size(133, 13);
            this.lbl_AusgabeZeile.TabIndex = 19;
            this.lbl_AusgabeZeile.Text = "Ausgabe beginnen in Zeile";
            // 
            // cmd_StlXLSopen
            // 
            this.cmd_StlXLSopen.Image = ((System.Drawing.Image)(resources.GetObject("cmd_StlXLSopen.Image")));
            this.cmd_StlXLSopen.Location = new System.Drawing.Point(115, 20);
            this.cmd_StlXLSopen.Name = "cmd_StlXLSopen";
            this.cmd_StlXLSopen.Size = new System.Drawing.Size(28, 28);
            this.cmd_StlXLSopen.TabIndex = 18;
            this.cmd_StlXLSopen.UseVisualStyleBackColor = true;
            this.cmd_StlXLSopen.Click += new System.EventHandler(this.cmd_StlXLSopen_Click);
            // 
            // txt_Daten
            // 
            this.txt_Daten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Daten.FileName = "";
            this.txt_Daten.Location = new System.Drawing.Point(135, 100);
            this.txt_Daten.Name = "txt_Daten";
            this.txt_Daten.Size = new System.Drawing.Size(287, 21);
            this.txt_Daten.TabIndex = 9;
            // 
            // txt_Title
            // 
            this.txt_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Title.FileName = "";
            this.txt_Title.Location = new System.Drawing.Point(135, 73);
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.Size = new System.Drawing.Size(287, 21);
            this.txt_Title.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Stückliste, Datenblock";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Stückliste, Titelblock";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 26);
            this.label6.TabIndex = 5;
            this.label6.Text = "Stückliste\r\nExcel-Vorlage";
            // 
            // txt_Stückliste
            // 
            this.txt_Stückliste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Stückliste.Extension = "*";
            this.txt_Stückliste.FileFilter = "Alle Dateien|*.*";
            this.txt_Stückliste.FileName = "";
            this.txt_Stückliste.Location = new System.Drawing.Point(150, 23);
            this.txt_Stückliste.Name = "txt_Stückliste";
            this.txt_Stückliste.Size = new System.Drawing.Size(272, 22);
            this.txt_Stückliste.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Vorlage-Attributsatz";
            // 
            // grp_1_3
            // 
            this.grp_1_3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_1_3.Controls.Add(this.rbt_Network);
            this.grp_1_3.Controls.Add(this.rbt_Lokal);
            this.grp_1_3.Controls.Add(this.label9);
            this.grp_1_3.Controls.Add(this.txt_CUI);
            this.grp_1_3.Controls.Add(this.cmd_Acad);
            this.grp_1_3.Location = new System.Drawing.Point(3, 224);
            this.grp_1_3.Name = "grp_1_3";
            this.grp_1_3.Size = new System.Drawing.Size(428, 98);
            this.grp_1_3.TabIndex = 3;
            this.grp_1_3.TabStop = false;
            this.grp_1_3.Text = "pipeXPRESS - Menü";
            // 
            // rbt_Network
            // 
            this.rbt_Network.AutoSize = true;
            this.rbt_Network.Location = new System.Drawing.Point(133, 71);
            this.rbt_Network.Name = "rbt_Network";
            this.rbt_Network.Size = new System.Drawing.Size(137, 17);
            this.rbt_Network.TabIndex = 12;
            this.rbt_Network.TabStop = true;
            this.rbt_Network.Text = "Einstellung im Netzwerk";
            this.rbt_Network.UseVisualStyleBackColor = true;
            // 
            // rbt_Lokal
            // 
            this.rbt_Lokal.AutoSize = true;
            this.rbt_Lokal.Location = new System.Drawing.Point(133, 49);
            this.rbt_Lokal.Name = "rbt_Lokal";
            this.rbt_Lokal.Size = new System.Drawing.Size(107, 17);
            this.rbt_Lokal.TabIndex = 11;
            this.rbt_Lokal.TabStop = true;
            this.rbt_Lokal.Text = "lokale Einstellung";
            this.rbt_Lokal.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Menüdatei";
            // 
            // txt_CUI
            // 
            this.txt_CUI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_CUI.Extension = "*.cui";
            this.txt_CUI.FileFilter = "Menüvorlage|*.cui|Menüvorlage|*.cuix";
            this.txt_CUI.FileName = "";
            this.txt_CUI.Location = new System.Drawing.Point(133, 23);
            this.txt_CUI.Name = "txt_CUI";
            this.txt_CUI.Size = new System.Drawing.Size(287, 21);
            this.txt_CUI.TabIndex = 4;
            // 
            // cmd_Acad
            // 
            this.cmd_Acad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_Acad.Location = new System.Drawing.Point(305, 61);
            this.cmd_Acad.Name = "cmd_Acad";
            this.cmd_Acad.Size = new System.Drawing.Size(117, 31);
            this.cmd_Acad.TabIndex = 6;
            this.cmd_Acad.Text = "AutoCAD einrichten";
            this.cmd_Acad.UseVisualStyleBackColor = true;
            this.cmd_Acad.Click += new System.EventHandler(this.cmd_Acad_Click);
            // 
            // cmd_save
            // 
            this.cmd_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_save.Location = new System.Drawing.Point(3, 340);
            this.cmd_save.Name = "cmd_save";
            this.cmd_save.Size = new System.Drawing.Size(117, 31);
            this.cmd_save.TabIndex = 4;
            this.cmd_save.Text = "Speichern";
            this.cmd_save.UseVisualStyleBackColor = true;
            this.cmd_save.Click += new System.EventHandler(this.cmd_save_Click);
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(3, 38);
            this.labelVersion.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(119, 61);
            this.labelVersion.TabIndex = 24;
            this.labelVersion.Text = "Version";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProductName
            // 
            this.labelProductName.Location = new System.Drawing.Point(1, 21);
            this.labelProductName.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(119, 17);
            this.labelProductName.TabIndex = 25;
            this.labelProductName.Text = "Produktname";
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lbl_LicType);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.llb_cod);
            this.panel1.Controls.Add(this.cmd_Lic);
            this.panel1.Controls.Add(this.labelProductName);
            this.panel1.Controls.Add(this.cmd_save);
            this.panel1.Controls.Add(this.labelVersion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(432, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(127, 380);
            this.panel1.TabIndex = 7;
            // 
            // lbl_LicType
            // 
            this.lbl_LicType.Location = new System.Drawing.Point(3, 4);
            this.lbl_LicType.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.lbl_LicType.Name = "lbl_LicType";
            this.lbl_LicType.Size = new System.Drawing.Size(119, 17);
            this.lbl_LicType.TabIndex = 41;
            this.lbl_LicType.Text = "LicType";
            this.lbl_LicType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::PipeOptions.Properties.Resources.WS_LOGO_Firma1;
            this.pictureBox2.Location = new System.Drawing.Point(3, 196);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(117, 42);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 40;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::PipeOptions.Properties.Resources.cod;
            this.pictureBox1.Location = new System.Drawing.Point(3, 240);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(117, 42);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 37;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // llb_cod
            // 
            this.llb_cod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llb_cod.AutoSize = true;
            this.llb_cod.Location = new System.Drawing.Point(3, 285);
            this.llb_cod.Name = "llb_cod";
            this.llb_cod.Size = new System.Drawing.Size(82, 13);
            this.llb_cod.TabIndex = 39;
            this.llb_cod.TabStop = true;
            this.llb_cod.Text = "www.vendor.example";
            this.llb_cod.Click += new System.EventHandler(this.llb_cod_Click);
            // 
            // cmd_Lic
            // 
            this.cmd_Lic.Location = new System.Drawing.Point(3, 126);
            this.cmd_Lic.Name = "cmd_Lic";
            this.cmd_Lic.Size = new System.Drawing.Size(117, 20);
            this.cmd_Lic.TabIndex = 28;
            this.cmd_Lic.Text = "Lizenzübersicht";
            this.cmd_Lic.UseVisualStyleBackColor = true;
            this.cmd_Lic.Click += new System.EventHandler(this.cmd_Lic_Click);
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Controls.Add(this.tabPage3);
            this.tab.Controls.Add(this.tabPage4);
            this.tab.Location = new System.Drawing.Point(3, 6);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(428, 27);
            this.tab.TabIndex = 8;
            this.tab.Selected += new System.Windows.Forms.TabControlEventHandler(this.tab_Selected);
            this.tab.TabIndexChanged += new System.EventHandler(this.tab_TabIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(420, 1);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Dateien";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(420, 1);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Layer/Farben";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(420, 1);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Attributsatz";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(420, 1);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Materialklassen";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // grp_2
            // 
            this.grp_2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_2.Controls.Add(this.cmd_ReReadAttribs);
            this.grp_2.Controls.Add(this.label5);
            this.grp_2.Controls.Add(this.com_Frei);
            this.grp_2.Controls.Add(this.txt_Attribute);
            this.grp_2.Controls.Add(this.label37);
            this.grp_2.Controls.Add(this.com_Gewicht);
            this.grp_2.Controls.Add(this.label38);
            this.grp_2.Controls.Add(this.com_Bestellnummer);
            this.grp_2.Controls.Add(this.label39);
            this.grp_2.Controls.Add(this.com_Hersteller);
            this.grp_2.Controls.Add(this.label40);
            this.grp_2.Controls.Add(this.com_DA2);
            this.grp_2.Controls.Add(this.label41);
            this.grp_2.Controls.Add(this.com_DA1);
            this.grp_2.Controls.Add(this.label42);
            this.grp_2.Controls.Add(this.com_S2);
            this.grp_2.Controls.Add(this.label43);
            this.grp_2.Controls.Add(this.com_S1);
            this.grp_2.Controls.Add(this.label44);
            this.grp_2.Controls.Add(this.com_MKL);
            this.grp_2.Controls.Add(this.label35);
            this.grp_2.Controls.Add(this.com_Werkstoff);
            this.grp_2.Controls.Add(this.label34);
            this.grp_2.Controls.Add(this.com_NORM);
            this.grp_2.Controls.Add(this.label33);
            this.grp_2.Controls.Add(this.com_PN);
            this.grp_2.Controls.Add(this.label32);
            this.grp_2.Controls.Add(this.com_DN2);
            this.grp_2.Controls.Add(this.label31);
            this.grp_2.Controls.Add(this.com_DN1);
            this.grp_2.Controls.Add(this.label30);
            this.grp_2.Controls.Add(this.com_LtgNr);
            this.grp_2.Controls.Add(this.label29);
            this.grp_2.Controls.Add(this.com_Länge);
            this.grp_2.Controls.Add(this.label28);
            this.grp_2.Controls.Add(this.com_Benennung);
            this.grp_2.Controls.Add(this.label25);
            this.grp_2.Location = new System.Drawing.Point(7, 34);
            this.grp_2.Name = "grp_2";
            this.grp_2.Size = new System.Drawing.Size(419, 339);
            this.grp_2.TabIndex = 2;
            this.grp_2.TabStop = false;
            this.grp_2.Text = "Attribut-Zuordnung";
            // 
            // cmd_ReReadAttribs
            // 
            this.cmd_ReReadAttribs.Image = global::PipeOptions.Properties.Resources.Refresh;
            this.cmd_ReReadAttribs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_ReReadAttribs.Location = new System.Drawing.Point(8, 45);
            this.cmd_ReReadAttribs.Name = "cmd_ReReadAttribs";
            this.cmd_ReReadAttribs.Size = new System.Drawing.Size(188, 22);
            this.cmd_ReReadAttribs.TabIndex = 35;
            this.cmd_ReReadAttribs.Text = "Attribute aus Zeichnung lesen";
            this.cmd_ReReadAttribs.UseVisualStyleBackColor = true;
            this.cmd_ReReadAttribs.Click += new System.EventHandler(this.cmd_ReReadAttribs_Click);
            // 
            // com_Frei
            // 
            this.com_Frei.FormattingEnabled = true;
            this.com_Frei.Location = new System.Drawing.Point(259, 265);
            this.com_Frei.Name = "com_Frei";
            this.com_Frei.Size = new System.Drawing.Size(113, 21);
            this.com_Frei.TabIndex = 34;
            // 
            // txt_Attribute
            // 
            this.txt_Attribute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Attribute.FileName = "";
            this.txt_Attribute.Location = new System.Drawing.Point(111, 19);
            this.txt_Attribute.Name = "txt_Attribute";
            this.txt_Attribute.Size = new System.Drawing.Size(302, 20);
            this.txt_Attribute.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(202, 268);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(24, 13);
            this.label37.TabIndex = 33;
            this.label37.Text = "Frei";
            // 
            // com_Gewicht
            // 
            this.com_Gewicht.FormattingEnabled = true;
            this.com_Gewicht.Location = new System.Drawing.Point(259, 238);
            this.com_Gewicht.Name = "com_Gewicht";
            this.com_Gewicht.Size = new System.Drawing.Size(113, 21);
            this.com_Gewicht.TabIndex = 32;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(202, 241);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(46, 13);
            this.label38.TabIndex = 31;
            this.label38.Text = "Gewicht";
            // 
            // com_Bestellnummer
            // 
            this.com_Bestellnummer.FormattingEnabled = true;
            this.com_Bestellnummer.Location = new System.Drawing.Point(259, 211);
            this.com_Bestellnummer.Name = "com_Bestellnummer";
            this.com_Bestellnummer.Size = new System.Drawing.Size(113, 21);
            this.com_Bestellnummer.TabIndex = 30;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(202, 214);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(52, 13);
            this.label39.TabIndex = 29;
            this.label39.Text = "Bestell-Nr";
            // 
            // com_Hersteller
            // 
            this.com_Hersteller.FormattingEnabled = true;
            this.com_Hersteller.Location = new System.Drawing.Point(259, 184);
            this.com_Hersteller.Name = "com_Hersteller";
            this.com_Hersteller.Size = new System.Drawing.Size(113, 21);
            this.com_Hersteller.TabIndex = 28;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(202, 187);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(51, 13);
            this.label40.TabIndex = 27;
            this.label40.Text = "Hersteller";
            // 
            // com_DA2
            // 
            this.com_DA2.FormattingEnabled = true;
            this.com_DA2.Location = new System.Drawing.Point(259, 157);
            this.com_DA2.Name = "com_DA2";
            this.com_DA2.Size = new System.Drawing.Size(113, 21);
            this.com_DA2.TabIndex = 26;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(202, 160);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(28, 13);
            this.label41.TabIndex = 25;
            this.label41.Text = "DA2";
            // 
            // com_DA1
            // 
            this.com_DA1.FormattingEnabled = true;
            this.com_DA1.Location = new System.Drawing.Point(259, 130);
            this.com_DA1.Name = "com_DA1";
            this.com_DA1.Size = new System.Drawing.Size(113, 21);
            this.com_DA1.TabIndex = 24;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(202, 133);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(28, 13);
            this.label42.TabIndex = 23;
            this.label42.Text = "DA1";
            // 
            // com_S2
            // 
            this.com_S2.FormattingEnabled = true;
            this.com_S2.Location = new System.Drawing.Point(259, 103);
            this.com_S2.Name = "com_S2";
            this.com_S2.Size = new System.Drawing.Size(113, 21);
            this.com_S2.TabIndex = 22;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(202, 106);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(20, 13);
            this.label43.TabIndex = 21;
            this.label43.Text = "S2";
            // 
            // com_S1
            // 
            this.com_S1.FormattingEnabled = true;
            this.com_S1.Location = new System.Drawing.Point(259, 76);
            this.com_S1.Name = "com_S1";
            this.com_S1.Size = new System.Drawing.Size(113, 21);
            this.com_S1.TabIndex = 20;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(202, 79);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(20, 13);
            this.label44.TabIndex = 19;
            this.label44.Text = "S1";
            // 
            // com_MKL
            // 
            this.com_MKL.FormattingEnabled = true;
            this.com_MKL.Location = new System.Drawing.Point(83, 292);
            this.com_MKL.Name = "com_MKL";
            this.com_MKL.Size = new System.Drawing.Size(113, 21);
            this.com_MKL.TabIndex = 18;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(5, 295);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(74, 13);
            this.label35.TabIndex = 17;
            this.label35.Text = "Materialklasse";
            // 
            // com_Werkstoff
            // 
            this.com_Werkstoff.FormattingEnabled = true;
            this.com_Werkstoff.Location = new System.Drawing.Point(83, 265);
            this.com_Werkstoff.Name = "com_Werkstoff";
            this.com_Werkstoff.Size = new System.Drawing.Size(113, 21);
            this.com_Werkstoff.TabIndex = 16;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 268);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 13);
            this.label34.TabIndex = 15;
            this.label34.Text = "Werkstoff";
            // 
            // com_NORM
            // 
            this.com_NORM.FormattingEnabled = true;
            this.com_NORM.Location = new System.Drawing.Point(83, 238);
            this.com_NORM.Name = "com_NORM";
            this.com_NORM.Size = new System.Drawing.Size(113, 21);
            this.com_NORM.TabIndex = 14;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(5, 241);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(32, 13);
            this.label33.TabIndex = 13;
            this.label33.Text = "Norm";
            // 
            // com_PN
            // 
            this.com_PN.FormattingEnabled = true;
            this.com_PN.Location = new System.Drawing.Point(83, 211);
            this.com_PN.Name = "com_PN";
            this.com_PN.Size = new System.Drawing.Size(113, 21);
            this.com_PN.TabIndex = 12;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(5, 214);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(22, 13);
            this.label32.TabIndex = 11;
            this.label32.Text = "PN";
            // 
            // com_DN2
            // 
            this.com_DN2.FormattingEnabled = true;
            this.com_DN2.Location = new System.Drawing.Point(83, 184);
            this.com_DN2.Name = "com_DN2";
            this.com_DN2.Size = new System.Drawing.Size(113, 21);
            this.com_DN2.TabIndex = 10;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 187);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 13);
            this.label31.TabIndex = 9;
            this.label31.Text = "DN2";
            // 
            // com_DN1
            // 
            this.com_DN1.FormattingEnabled = true;
            this.com_DN1.Location = new System.Drawing.Point(83, 157);
            this.com_DN1.Name = "com_DN1";
            this.com_DN1.Size = new System.Drawing.Size(113, 21);
            this.com_DN1.TabIndex = 8;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(5, 160);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 13);
            this.label30.TabIndex = 7;
            this.label30.Text = "DN1";
            // 
            // com_LtgNr
            // 
            this.com_LtgNr.FormattingEnabled = true;
            this.com_LtgNr.Location = new System.Drawing.Point(83, 130);
            this.com_LtgNr.Name = "com_LtgNr";
            this.com_LtgNr.Size = new System.Drawing.Size(113, 21);
            this.com_LtgNr.TabIndex = 6;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(5, 133);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 13);
            this.label29.TabIndex = 5;
            this.label29.Text = "Leitung-Nr";
            // 
            // com_Länge
            // 
            this.com_Länge.FormattingEnabled = true;
            this.com_Länge.Location = new System.Drawing.Point(83, 103);
            this.com_Länge.Name = "com_Länge";
            this.com_Länge.Size = new System.Drawing.Size(113, 21);
            this.com_Länge.TabIndex = 4;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 106);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 13);
            this.label28.TabIndex = 3;
            this.label28.Text = "Länge";
            // 
            // com_Benennung
            // 
            this.com_Benennung.FormattingEnabled = true;
            this.com_Benennung.Location = new System.Drawing.Point(83, 76);
            this.com_Benennung.Name = "com_Benennung";
            this.com_Benennung.Size = new System.Drawing.Size(113, 21);
            this.com_Benennung.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(5, 79);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(62, 13);
            this.label25.TabIndex = 1;
            this.label25.Text = "Benennung";
            // 
            // grp_4
            // 
            this.grp_4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_4.Controls.Add(this.cmd_MKLLisp);
            this.grp_4.Controls.Add(this.cmd_MKLXLSopen);
            this.grp_4.Controls.Add(this.txt_MKLLispdateipfad);
            this.grp_4.Controls.Add(this.txt_MKLDatei);
            this.grp_4.Controls.Add(this.label3);
            this.grp_4.Controls.Add(this.label2);
            this.grp_4.Controls.Add(this.cmd_MKLdel);
            this.grp_4.Controls.Add(this.cmd_MKLchange);
            this.grp_4.Controls.Add(this.cmd_MKLadd);
            this.grp_4.Controls.Add(this.txt_MKLmat);
            this.grp_4.Controls.Add(this.label50);
            this.grp_4.Controls.Add(this.label51);
            this.grp_4.Controls.Add(this.txt_MKLPN);
            this.grp_4.Controls.Add(this.txt_MKLBez);
            this.grp_4.Controls.Add(this.label49);
            this.grp_4.Controls.Add(this.label48);
            this.grp_4.Controls.Add(this.txt_MKL);
            this.grp_4.Controls.Add(this.lvw_MKL);
            this.grp_4.Location = new System.Drawing.Point(3, 35);
            this.grp_4.Name = "grp_4";
            this.grp_4.Size = new System.Drawing.Size(428, 338);
            this.grp_4.TabIndex = 42;
            this.grp_4.TabStop = false;
            this.grp_4.Text = "Materialklassen";
            // 
            // cmd_MKLLisp
            // 
            this.cmd_MKLLisp.Image = ((System.Drawing.Image)(resources.GetObject("cmd_MKLLisp.Image")));
            this.cmd_MKLLisp.Location = new System.Drawing.Point(115, 42);
            this.cmd_MKLLisp.Name = "cmd_MKLLisp";
            this.cmd_MKLLisp.Size = new System.Drawing.Size(28, 28);
            this.cmd_MKLLisp.TabIndex = 16;
            this.cmd_MKLLisp.UseVisualStyleBackColor = true;
            this.cmd_MKLLisp.Click += new System.EventHandler(this.cmd_MKLLisp_Click);
            // 
            // cmd_MKLXLSopen
            // 
            this.cmd_MKLXLSopen.Image = ((System.Drawing.Image)(resources.GetObject("cmd_MKLXLSopen.Image")));
            this.cmd_MKLXLSopen.Location = new System.Drawing.Point(115, 14);
            this.cmd_MKLXLSopen.Name = "cmd_MKLXLSopen";
            this.cmd_MKLXLSopen.Size = new System.Drawing.Size(28, 28);
            this.cmd_MKLXLSopen.TabIndex = 17;
            this.cmd_MKLXLSopen.UseVisualStyleBackColor = true;
            this.cmd_MKLXLSopen.Click += new System.EventHandler(this.cmd_MKLXLSopen_Click);
            // 
            // txt_MKLLispdateipfad
            // 
            this.txt_MKLLispdateipfad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MKLLispdateipfad.DescriptionText = "Bitte wählen Sie ein Verzeichnis";
            this.txt_MKLLispdateipfad.FolderName = "";
            this.txt_MKLLispdateipfad.Location = new System.Drawing.Point(152, 45);
            this.txt_MKLLispdateipfad.Name = "txt_MKLLispdateipfad";
            this.txt_MKLLispdateipfad.ShowCreateNewFolderButton = false;
            this.txt_MKLLispdateipfad.Size = new System.Drawing.Size(253, 22);
            this.txt_MKLLispdateipfad.TabIndex = 15;
            // 
            // txt_MKLDatei
            // 
            this.txt_MKLDatei.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MKLDatei.Extension = "*.xls";
            this.txt_MKLDatei.FileFilter = "Exceldatei|*.xls";
            this.txt_MKLDatei.FileName = "";
            this.txt_MKLDatei.Location = new System.Drawing.Point(152, 18);
            this.txt_MKLDatei.Name = "txt_MKLDatei";
            this.txt_MKLDatei.Size = new System.Drawing.Size(253, 21);
            this.txt_MKLDatei.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "MKL-Lisp-DateiPfad";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "MKL-Datei";
            // 
            // cmd_MKLdel
            // 
            this.cmd_MKLdel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_MKLdel.Location = new System.Drawing.Point(12, 307);
            this.cmd_MKLdel.Name = "cmd_MKLdel";
            this.cmd_MKLdel.Size = new System.Drawing.Size(82, 25);
            this.cmd_MKLdel.TabIndex = 11;
            this.cmd_MKLdel.Text = "Löschen";
            this.cmd_MKLdel.UseVisualStyleBackColor = true;
            this.cmd_MKLdel.Click += new System.EventHandler(this.cmd_MKLdel_Click);
            // 
            // cmd_MKLchange
            // 
            this.cmd_MKLchange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_MKLchange.Location = new System.Drawing.Point(237, 306);
            this.cmd_MKLchange.Name = "cmd_MKLchange";
            this.cmd_MKLchange.Size = new System.Drawing.Size(82, 26);
            this.cmd_MKLchange.TabIndex = 10;
            this.cmd_MKLchange.Text = "Ändern";
            this.cmd_MKLchange.UseVisualStyleBackColor = true;
            this.cmd_MKLchange.Click += new System.EventHandler(this.cmd_MKLchange_Click);
            // 
            // cmd_MKLadd
            // 
            this.cmd_MKLadd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_MKLadd.Location = new System.Drawing.Point(335, 306);
            this.cmd_MKLadd.Name = "cmd_MKLadd";
            this.cmd_MKLadd.Size = new System.Drawing.Size(82, 26);
            this.cmd_MKLadd.TabIndex = 9;
            this.cmd_MKLadd.Text = "Hinzufügen";
            this.cmd_MKLadd.UseVisualStyleBackColor = true;
            this.cmd_MKLadd.Click += new System.EventHandler(this.cmd_MKLadd_Click);
            // 
            // txt_MKLmat
            // 
            this.txt_MKLmat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MKLmat.Location = new System.Drawing.Point(230, 278);
            this.txt_MKLmat.Name = "txt_MKLmat";
            this.txt_MKLmat.Size = new System.Drawing.Size(187, 20);
            this.txt_MKLmat.TabIndex = 8;
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(155, 281);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(44, 13);
            this.label50.TabIndex = 7;
            this.label50.Text = "Material";
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 281);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(59, 13);
            this.label51.TabIndex = 6;
            this.label51.Text = "Druckstufe";
            // 
            // txt_MKLPN
            // 
            this.txt_MKLPN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_MKLPN.Location = new System.Drawing.Point(71, 278);
            this.txt_MKLPN.Name = "txt_MKLPN";
            this.txt_MKLPN.Size = new System.Drawing.Size(75, 20);
            this.txt_MKLPN.TabIndex = 5;
            // 
            // txt_MKLBez
            // 
            this.txt_MKLBez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MKLBez.Location = new System.Drawing.Point(230, 252);
            this.txt_MKLBez.Name = "txt_MKLBez";
            this.txt_MKLBez.Size = new System.Drawing.Size(187, 20);
            this.txt_MKLBez.TabIndex = 4;
            // 
            // label49
            // 
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(155, 255);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(69, 13);
            this.label49.TabIndex = 3;
            this.label49.Text = "Bezeichnung";
            // 
            // label48
            // 
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 255);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(29, 13);
            this.label48.TabIndex = 2;
            this.label48.Text = "MKL";
            // 
            // txt_MKL
            // 
            this.txt_MKL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_MKL.Location = new System.Drawing.Point(71, 252);
            this.txt_MKL.Name = "txt_MKL";
            this.txt_MKL.Size = new System.Drawing.Size(75, 20);
            this.txt_MKL.TabIndex = 1;
            // 
            // lvw_MKL
            // 
            this.lvw_MKL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvw_MKL.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MKL,
            this.BEZEICHNUNG,
            this.DRUCKSTUFE,
            this.Material});
            this.lvw_MKL.Location = new System.Drawing.Point(10, 73);
            this.lvw_MKL.Name = "lvw_MKL";
            this.lvw_MKL.Size = new System.Drawing.Size(399, 173);
            this.lvw_MKL.TabIndex = 0;
            this.lvw_MKL.UseCompatibleStateImageBehavior = false;
            this.lvw_MKL.View = System.Windows.Forms.View.Details;
            this.lvw_MKL.SelectedIndexChanged += new System.EventHandler(this.lvw_MKL_SelectedIndexChanged);
            // 
            // MKL
            // 
            this.MKL.Text = "MKL";
            // 
            // BEZEICHNUNG
            // 
            this.BEZEICHNUNG.Text = "Bezeichnung";
            this.BEZEICHNUNG.Width = 115;
            // 
            // DRUCKSTUFE
            // 
            this.DRUCKSTUFE.Text = "Druckstufe";
            // 
            // Material
            // 
            this.Material.Text = "Material";
            this.Material.Width = 138;
            // 
            // grp_3a
            // 
            this.grp_3a.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grp_3a.Location = new System.Drawing.Point(9, 34);
            this.grp_3a.Name = "grp_3a";
            this.grp_3a.Size = new System.Drawing.Size(419, 339);
            this.grp_3a.TabIndex = 42;
            this.grp_3a.TabStop = false;
            this.grp_3a.Text = "Layer/Farben";
            // 
            // pipeOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grp_3a);
            this.Controls.Add(this.grp_2);
            this.Controls.Add(this.grp_1_3);
            this.Controls.Add(this.grp_4);
            this.Controls.Add(this.grp_1_1Matklassen);
            this.Controls.Add(this.grp_1_2);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.panel1);
            this.Name = "pipeOptionsControl";
            this.Size = new System.Drawing.Size(559, 380);
            this.grp_1_1Matklassen.ResumeLayout(false);
            this.grp_1_1Matklassen.PerformLayout();
            this.grp_1_2.ResumeLayout(false);
            this.grp_1_2.PerformLayout();
            this.grp_1_3.ResumeLayout(false);
            this.grp_1_3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tab.ResumeLayout(false);
            this.grp_2.ResumeLayout(false);
            this.grp_2.PerformLayout();
            this.grp_4.ResumeLayout(false);
            this.grp_4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grp_1_1Matklassen;
        private System.Windows.Forms.GroupBox grp_1_2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DT_ACSTD_Controls.AcFileSelect txt_Stückliste;
        private DT_ACSTD_Controls.AcDrawingSelect txt_Attribute;
        private DT_ACSTD_Controls.AcFolderSelect txt_Bauteil;
        private DT_ACSTD_Controls.AcDrawingSelect txt_Daten;
        private DT_ACSTD_Controls.AcDrawingSelect txt_Title;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox grp_1_3;
        private DT_ACSTD_Controls.AcFileSelect txt_CUI;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button cmd_save;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button cmd_Acad;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button cmd_Lic;
        private System.Windows.Forms.TextBox txt_AusgabeSpalte;
        private System.Windows.Forms.Label lbl_AusgabeSpalte;
        private System.Windows.Forms.TextBox txt_AusgabeZeile;
        private System.Windows.Forms.Label lbl_AusgabeZeile;
        private System.Windows.Forms.Button cmd_StlXLSopen;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel llb_cod;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.RadioButton rbt_Network;
        private System.Windows.Forms.RadioButton rbt_Lokal;
        private System.Windows.Forms.Label lbl_LicType;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox grp_2;
        private System.Windows.Forms.ComboBox com_Benennung;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox com_Frei;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox com_Gewicht;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox com_Bestellnummer;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox com_Hersteller;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox com_DA2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox com_DA1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox com_S2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox com_S1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox com_MKL;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox com_Werkstoff;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox com_NORM;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox com_PN;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox com_DN2;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox com_DN1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox com_LtgNr;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox com_Länge;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button cmd_ReReadAttribs;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox grp_4;
        private System.Windows.Forms.ListView lvw_MKL;
        private System.Windows.Forms.ColumnHeader MKL;
        private System.Windows.Forms.ColumnHeader BEZEICHNUNG;
        private System.Windows.Forms.ColumnHeader DRUCKSTUFE;
        private System.Windows.Forms.ColumnHeader Material;
        private System.Windows.Forms.TextBox txt_MKLmat;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txt_MKLPN;
        private System.Windows.Forms.TextBox txt_MKLBez;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txt_MKL;
        private System.Windows.Forms.Button cmd_MKLchange;
        private System.Windows.Forms.Button cmd_MKLadd;
        private System.Windows.Forms.Button cmd_MKLdel;
        private System.Windows.Forms.Button cmd_MKLLisp;
        private System.Windows.Forms.Button cmd_MKLXLSopen;
        private DT_ACSTD_Controls.AcFolderSelect txt_MKLLispdateipfad;
        private DT_ACSTD_Controls.AcFileSelect txt_MKLDatei;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grp_3a;
    }
}
