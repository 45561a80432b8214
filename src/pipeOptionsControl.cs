/*
 * Settings panel that loads paths, attribute-name mappings and a material-class table from the
 * registry wrapper `_pxReg` into its controls, lets the user edit them, and writes everything back
 * when Save is clicked. The constructors run `pipeOptionsControlLoader`, which fills the controls,
 * reads attribute tags from a drawing into the combo boxes, and builds the material-class list
 * view from the hashtable held in `_MKLdaten`. The add, change and delete handlers keep that
 * hashtable and the list view in step, and `cmd_save_Click` hands the hashtable back to the
 * wrapper. The tab control only switches which group boxes are visible. Other handlers add the
 * install folder to AutoCAD's support path, load the menu file, copy plotter files, and drive
 * Excel through COM to open workbooks or run a macro export.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Interop.Common;
using ex = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;

namespace PipeOptions
{
    public partial class pipeOptionsControl : UserControl
    {
        #region Eigenschaften
        Autodesk.AutoCAD.DatabaseServices.Database _db;
        Autodesk.AutoCAD.ApplicationServices.Document _doc;
        Autodesk.AutoCAD.EditorInput.Editor _ed;
        /// <summary>
        /// Created in the loader with `_pipeVersion`. Every value the panel shows is read from it
        /// and every save goes through it, so it must exist before any handler runs.
        /// </summary>
        pxRegistry.PX_RegistryRead _pxReg;

        /// <summary>
        /// Maps a material-class name to a Hashtable with the string entries BEZEICHNUNG,
        /// DRUCKSTUFE and MATERIAL. The loader replaces it with the wrapper's table, the MKL
        /// handlers edit it, and Save passes the same instance back. Nothing here is persisted
        /// until Save is clicked.
        /// </summary>
        System.Collections.Hashtable _MKLdaten = new System.Collections.Hashtable();

        /// <summary>
        /// Selects the settings the wrapper reads, the version passed to the embedded layer
        /// control, and the HKLM subkey read for the licence type and install path. The
        /// parameterless constructor keeps this default.
        /// </summary>
        private string _pipeVersion = "WS-PIPE";
        
        #endregion

        #region Load/Reload

        public pipeOptionsControl()
        {
            pipeOptionsControlLoader();
        }

        /// <summary>
        /// The version is assigned before the loader runs, so the wrapper and the registry lookups
        /// use it.
        /// </summary>
        public pipeOptionsControl(string _pipeVER)
        {
            _pipeVersion = _pipeVER;
            pipeOptionsControlLoader();
        }

        /// <summary>
        /// `InitializeComponent` must come first because every later step touches the designer's
        /// controls. The wrapper must be created before any of its properties are read.
        /// </summary>
        public void pipeOptionsControlLoader()
        {
            InitializeComponent();

            _pxReg = new pxRegistry.PX_RegistryRead(_pipeVersion);

            // `grp_3a` has no children of its own in the designer, so this docked control fills
            // the whole Layer/Farben group.
            LayerHandling.UI.ucLayerHandling uc = new LayerHandling.UI.ucLayerHandling(null, false, _pipeVersion);
            uc.Dock = DockStyle.Fill;
            this.grp_3a.Controls.Add(uc);


            txt_MKLDatei.FileName = _pxReg.MKL_FILE;
            txt_MKLLispdateipfad.FolderName = _pxReg.MKL_LISP;

            txt_Bauteil.FolderName = _pxReg.PARTS_BAUTEILE;
            txt_Attribute.FileName = _pxReg.PARTS_ATTSATZ;
            txt_Stückliste.FileName = _pxReg.PARTS_STLXLSVORLAGE;
            txt_Title.FileName = _pxReg.PARTS_STLTITLE;
            txt_Daten.FileName = _pxReg.PARTS_STLBLOCK;
            txt_AusgabeSpalte.Text = _pxReg.STARTSPALTE;
            txt_AusgabeZeile.Text = _pxReg.STARTZEILE;

            // `CUI_TYP` decides which stored menu path fills `txt_CUI` and which radio button is
            // checked. Any other value leaves both radio buttons unchecked and the selector at its
            // designer value.
            if (_pxReg.CUI_TYP == "LOCAL") { txt_CUI.FileName = _pxReg.CUI_LOCAL; rbt_Lokal.Checked = true; }
            if (_pxReg.CUI_TYP == "NETWORK") { txt_CUI.FileName = _pxReg.CUI_NETWORK; rbt_Network.Checked = true; }

            // `SetDataToControl` is called on each selector only after its `FileName` or
            // `FolderName` has been assigned above.
            txt_MKLDatei.SetDataToControl();
            txt_MKLLispdateipfad.SetDataToControl();

            txt_Bauteil.SetDataToControl();
            txt_Attribute.SetDataToControl();
            txt_Stückliste.SetDataToControl();
            txt_Title.SetDataToControl();
            txt_Daten.SetDataToControl();

            txt_CUI.SetDataToControl();

            // Tags come from the drawing path stored in the registry, not from what the selector
            // shows. If the drawing cannot be read, the list is empty and the combo boxes get no
            // items, but their Text values are still set below.
            List<string> attribs = readAttribNamesFromAttribZeichnung(_pxReg.PARTS_ATTSATZ);
            string[] AttribNamen = new string[attribs.Count];
            attribs.CopyTo(AttribNamen);

            com_Benennung.Items.AddRange(AttribNamen);
            com_Länge.Items.AddRange(AttribNamen);
            com_LtgNr.Items.AddRange(AttribNamen);
            com_DN1.Items.AddRange(AttribNamen);
            com_DN2.Items.AddRange(AttribNamen);
            com_PN.Items.AddRange(AttribNamen);
            com_NORM.Items.AddRange(AttribNamen);
            com_Werkstoff.Items.AddRange(AttribNamen);
            com_MKL.Items.AddRange(AttribNamen);
            com_S1.Items.AddRange(AttribNamen);
            com_S2.Items.AddRange(AttribNamen);
            com_DA1.Items.AddRange(AttribNamen);
            com_DA2.Items.AddRange(AttribNamen);
            com_Hersteller.Items.AddRange(AttribNamen);
            com_Bestellnummer.Items.AddRange(AttribNamen);
            com_Gewicht.Items.AddRange(AttribNamen);
            com_Frei.Items.AddRange(AttribNamen);

            // Text is assigned after the items are added. The combo boxes keep the default
            // editable drop-down style, so a stored name that is not among the drawing's tags
            // still appears.
            com_Benennung.Text = _pxReg.BENENNUNG;
            com_Länge.Text = _pxReg.LAENGE;
            com_LtgNr.Text = _pxReg.LTGNR;
            com_DN1.Text = _pxReg.DN1;
            com_DN2.Text = _pxReg.DN2;
            com_PN.Text = _pxReg.PN;
            com_NORM.Text = _pxReg.NORM;
            com_Werkstoff.Text = _pxReg.WERKSTOFF;
            com_MKL.Text = _pxReg.MKL;
            com_S1.Text = _pxReg.S1;
            com_S2.Text = _pxReg.S2;
            com_DA1.Text = _pxReg.DA1;
            com_DA2.Text = _pxReg.DA2;
            com_Hersteller.Text = _pxReg.HERSTELLER;
            com_Bestellnummer.Text = _pxReg.BESTELLNR;
            com_Gewicht.Text = _pxReg.GEWICHT;
            com_Frei.Text = _pxReg.FREI1;

            _MKLdaten = _pxReg.MKLausReg;


            // The list view columns after the MKL name are Bezeichnung, Druckstufe and Material,
            // so subitems are added in this key order. A missing key is skipped, which shifts
            // later values one column left. For example, an entry holding only MATERIAL shows its
            // material under Bezeichnung.
            List<string> subItems = new List<string>() {"BEZEICHNUNG", "DRUCKSTUFE", "MATERIAL"};
            List<string> SortListe = new List<string>();
            // Hashtable order is arbitrary, so the keys are copied and sorted with the default
            // string comparer. This puts the rows in alphabetical order on load.
            string[] MKLkeys = new string[_MKLdaten.Count]; _MKLdaten.Keys.CopyTo(MKLkeys, 0);
            SortListe.AddRange(MKLkeys);
            SortListe.Sort();
            foreach (string K in SortListe)
            {
                ListViewItem LVWI = new ListViewItem(K);
                // Each value is cast to a Hashtable. The Tag stores the key a subitem came from,
                // and the selection and change handlers use that Tag to map the subitem back to an
                // edit box or a table key.
                System.Collections.Hashtable MKLdetails = (System.Collections.Hashtable)_MKLdaten[K];
                foreach (string LVWIsubItem in subItems)
                {
                    if (MKLdetails.Contains(LVWIsubItem))
                    {
                        ListViewItem.ListViewSubItem KItem = LVWI.SubItems.Add((string)MKLdetails[LVWIsubItem]);
                        KItem.Tag = LVWIsubItem;
                    }
                }
                this.lvw_MKL.Items.Add(LVWI);
            }


            // Sets the initial group visibility for the designer's `SelectedIndex` of 0. The
            // handler reads only the sender, so passing null event args is enough.
            tab_Selected(this.tab, null);

            // The licence type comes from the version's HKLM subkey. If the key or value is
            // missing, the exception is swallowed and the label keeps its designer text.
            try {
                RegistryKey Pxrootkey = Registry.LocalMachine;
                using (RegistryKey PxKey = Pxrootkey.OpenSubKey("Software\\CymeFen\\" + _pipeVersion))
                {
                    string sLicence = (string)PxKey.GetValue("Licencetype");
                    lbl_LicType.Text = sLicence;
                }

            } catch { }
            // Title, product name and version are taken from the executing assembly's attributes
            // through the properties below.
            this.Text = String.Format("Info über {0}", AssemblyTitle);
            this.labelProductName.Text = AssemblyProduct;
            this.labelVersion.Text = String.Format("Build {0}", AssemblyVersion);

        }

        #endregion

        /// <summary>
        /// Loads a DWG into a separate database with no open document, and collects the tag of
        /// every attribute definition lying directly in model space, in model-space order, keeping
        /// duplicates. Any failure while reading returns whatever was collected so far, which may
        /// be an empty list.
        /// </summary>
        private List<string> readAttribNamesFromAttribZeichnung(string fileName)
        {
            List<string> varReturn = new List<string>();
            // Created without a default drawing; `ReadDwgFile` fills it from the file.
            Autodesk.AutoCAD.DatabaseServices.Database openDb = new Autodesk.AutoCAD.DatabaseServices.Database(false, false);

            try
            {
                // Opens the file with read sharing and allows code-page conversion.
                openDb.ReadDwgFile(fileName, System.IO.FileShare.Read, true, "");

                Autodesk.AutoCAD.DatabaseServices.TransactionManager openTM = openDb.TransactionManager;

                using (Autodesk.AutoCAD.DatabaseServices.Transaction OpenTrans = openTM.StartTransaction())
                {

                    Autodesk.AutoCAD.DatabaseServices.BlockTable OpenBT = 
                        (Autodesk.AutoCAD.DatabaseServices.BlockTable)OpenTrans.GetObject(openDb.BlockTableId, 
                        Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead, 
                        false);
                    try
                    {
                        foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId btrId in OpenBT)
                        {
                            Autodesk.AutoCAD.DatabaseServices.BlockTableRecord btr =
                                (Autodesk.AutoCAD.DatabaseServices.BlockTableRecord)openTM.GetObject(btrId,
                                Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead, 
                                false);
                            // Only model space is scanned. Comparing in upper case makes the name
                            // check independent of casing. Attribute definitions inside block
                            // definitions or on paper-space layouts are not collected.
                            if (btr.IsLayout && btr.Name.ToUpper() == "*MODEL_SPACE")
                            {
                                foreach (Autodesk.AutoCAD.DatabaseServices.ObjectId OpenObjId in btr)
                                {
                                    Autodesk.AutoCAD.DatabaseServices.DBObject OpenDBO = OpenTrans.GetObject(OpenObjId, 
                                        Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                                    try
                                    {
                                        // Entities that are not attribute definitions make this
                                        // direct cast throw, and the empty catch skips them. The
                                        // cast therefore acts as the type filter.
                                        Autodesk.AutoCAD.DatabaseServices.AttributeDefinition attDef = 
                                            (Autodesk.AutoCAD.DatabaseServices.AttributeDefinition)OpenDBO;
                                        if (attDef != null)
                                        {
                                            varReturn.Add(attDef.Tag);
                                        }
                                    }
                                    catch { }
                                    OpenDBO.Close();
                                }
                            }
                            btr.Dispose();
                        }
                    }
                    catch
                    {
                    }
                    OpenBT.Close();
                }
            }
            catch
            { }
            // Reached whether or not reading succeeded, because every exception inside is caught
            // above.
            openDb.Dispose();

            return varReturn;
        }

        #region Properties
        /// <summary>
        /// Uses the title attribute when it is present and non-empty. Otherwise it falls back to
        /// the assembly file name without extension taken from `CodeBase`; for example, a code base
        /// ending in `/PipeOptions.dll` gives "PipeOptions".
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// This and the following attribute properties return an empty string when the assembly
        /// does not carry the attribute.
        /// </summary>
        public string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        /// <summary>
        /// Setting this after construction changes only the field. The wrapper and the embedded
        /// layer control keep the version they were created with.
        /// </summary>
        public string PipeVersion { get { return _pipeVersion; } set { _pipeVersion = value; } }
        #endregion

        #region Einstellungen speichern

        /// <summary>
        /// Copies every control value into the wrapper and then persists it all in one
        /// `SaveSettingsToRegistry` call. Folder paths get a trailing backslash, written back into
        /// the selectors as well. For example, `D:\Bauteile` is stored as `D:\Bauteile\`.
        /// </summary>
        private void cmd_save_Click(object sender, EventArgs e)
        {
            _pxReg.MKL_FILE = txt_MKLDatei.FileName;
            if (!txt_MKLLispdateipfad.FolderName.EndsWith("\\")) { txt_MKLLispdateipfad.FolderName += "\\"; }
            _pxReg.MKL_LISP = txt_MKLLispdateipfad.FolderName;
            if (!txt_Bauteil.FolderName.EndsWith("\\")) { txt_Bauteil.FolderName += "\\"; }
            _pxReg.PARTS_BAUTEILE = txt_Bauteil.FolderName;
            _pxReg.PARTS_ATTSATZ = txt_Attribute.FileName;
            _pxReg.PARTS_STLXLSVORLAGE = txt_Stückliste.FileName;
            _pxReg.PARTS_STLTITLE = txt_Title.FileName;
            _pxReg.PARTS_STLBLOCK = txt_Daten.FileName;
            _pxReg.STARTSPALTE = txt_AusgabeSpalte.Text;
            _pxReg.STARTZEILE = txt_AusgabeZeile.Text;

            // Only the menu path for the checked mode is written, and the other stored path keeps
            // its value. If neither radio button is checked, `CUI_TYP` is left unchanged.
            if (rbt_Lokal.Checked) { _pxReg.CUI_TYP = "LOCAL"; _pxReg.CUI_LOCAL = txt_CUI.FileName; }
            if (rbt_Network.Checked) { _pxReg.CUI_TYP = "NETWORK"; _pxReg.CUI_NETWORK = txt_CUI.FileName; }

            _pxReg.BENENNUNG = com_Benennung.Text;
            _pxReg.LAENGE = com_Länge.Text;
            _pxReg.LTGNR = com_LtgNr.Text;
            _pxReg.DN1 = com_DN1.Text;
            _pxReg.DN2 = com_DN2.Text;
            _pxReg.PN = com_PN.Text;
            _pxReg.NORM = com_NORM.Text;
            _pxReg.WERKSTOFF = com_Werkstoff.Text;
            _pxReg.MKL = com_MKL.Text;
            _pxReg.S1 = com_S1.Text;
            _pxReg.S2 = com_S2.Text;
            _pxReg.DA1 = com_DA1.Text;
            _pxReg.DA2 = com_DA2.Text;
            _pxReg.HERSTELLER = com_Hersteller.Text;
            _pxReg.BESTELLNR = com_Bestellnummer.Text;
            _pxReg.GEWICHT = com_Gewicht.Text;
            _pxReg.FREI1 = com_Frei.Text;

            // This is the same hashtable instance the add, change and delete handlers edited.
            _pxReg.MKLausReg = _MKLdaten;

            _pxReg.SaveSettingsToRegistry();
        }

        #endregion

        #region weiterführende Konfig

        /// <summary>
        /// Both this handler and the link label start the same URL through the shell, which opens
        /// it in the default browser.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            string Link = "http://www.vendor.example";
            System.Diagnostics.Process.Start(Link);
        }

        private void llb_cod_Click(object sender, EventArgs e)
        {
            string Link = "http://www.vendor.example";
            System.Diagnostics.Process.Start(Link);
        }
        #endregion

        #region Lisp-Import

        #endregion

        #region Einrichten-Button
        /// <summary>
        /// Runs only when the file named in `txt_CUI` exists. In order, it adds the install
        /// folder's Tool subfolder to the support path if absent, finds an already loaded menu
        /// group by file name, loads the menu as network (enterprise) or local, and copies four
        /// plotter files.
        /// </summary>
        private void cmd_Acad_Click(object sender, EventArgs e)
        {
            char[] trenner = new char[] { System.Convert.ToChar(@"\") };
            char[] trennerTool = new char[] { System.Convert.ToChar(";") };

            string varMenuDat = txt_CUI.FileName;

            if (System.IO.File.Exists(varMenuDat))
            {
                Autodesk.AutoCAD.Interop.AcadApplication acadApp =
                    (Autodesk.AutoCAD.Interop.AcadApplication)Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication;

                if (acadApp == null)
                {
                    System.Windows.Forms.MessageBox.Show("Fehler beim Laden des Menüs!");
                    return;
                }

                // The support path is one string of folders separated by ";". For example,
                // `C:\a;C:\b` splits into `C:\a` and `C:\b`.
                string supportArbeitsordner = acadApp.Preferences.Files.SupportPath;
                string[] tempToolArbeitsOrdnerArray = supportArbeitsordner.Split(trennerTool, StringSplitOptions.None);


                //in die Registry rein
                string pipePath = "";
                // The install path is read from the version's HKLM subkey and given a trailing
                // backslash. If the key or value is missing, the exception leaves `pipePath` null
                // or empty, and the support path is not touched.
                try { 
                    RegistryKey Pxrootkey = Registry.LocalMachine;
                    using (RegistryKey PxKey = Pxrootkey.OpenSubKey("Software\\CymeFen\\" + _pipeVersion))
                        pipePath = (string)PxKey.GetValue("InstallPath");
                    if (!pipePath.EndsWith(@"\")) {pipePath = pipePath + @"\";}
                } catch {}
                if (!string.IsNullOrEmpty(pipePath))
                {
                    bool blExist = false;
                    foreach (string s in tempToolArbeitsOrdnerArray)
                    {
                        // The match ignores case and accepts the folder with or without a trailing
                        // backslash. With `pipePath` set to `C:\P\`, both `c:\p\tool` and
                        // `C:\P\Tool\` count as present.
                        if ((pipePath + "Tool").ToUpper() == s.ToUpper() || (pipePath + @"Tool\").ToUpper() == s.ToUpper()) { blExist = true; }
                    }
                    if (!blExist)
                    {
                        // The folder is appended after a ";" so existing entries stay as they are.
                        // For example, `C:\a` becomes `C:\a;C:\P\Tool`.
                        if (!supportArbeitsordner.EndsWith(";")) { supportArbeitsordner += ";"; }
                        supportArbeitsordner += pipePath  +"Tool";
                        acadApp.Preferences.Files.SupportPath = supportArbeitsordner;
                    }
                }

                //vorher vorhandene Menüs rausschmeißen
                Autodesk.AutoCAD.Interop.AcadMenuGroup pxMenuGroup = null;
                string vreturn = "";

                // Each group's file name is reduced to its last path segment and compared in lower
                // case against the two menu file names. If several groups match, the last one
                // wins.
                for (int i = 0; i < acadApp.MenuGroups.Count; i++)
                {
                    Autodesk.AutoCAD.Interop.AcadMenuGroup md = (Autodesk.AutoCAD.Interop.AcadMenuGroup)acadApp.MenuGroups.Item(i);
                    string[] menuDat = md.MenuFileName.Split(trenner, StringSplitOptions.None);
                    string MenuDatName = menuDat[menuDat.Length - 1];
                    if (MenuDatName.ToLower() == "pipexpress.cui" || MenuDatName.ToLower() == "pipexpress.cuix")
                    { vreturn = MenuDatName; pxMenuGroup = md; }
                }


                //Menü laden 
                if (vreturn != "") 
                {
                    // A matching group is already loaded. In network mode it is unloaded and the
                    // enterprise menu is set from `txt_CUI.Text`.
                    if (this.rbt_Network.Checked) 
                    { 
                        pxMenuGroup.Unload(); 
                        acadApp.Preferences.Files.EnterpriseMenuFile = this.txt_CUI.Text;
                    }
                    if (this.rbt_Lokal.Checked) 
                    {
                        // In local mode, an enterprise menu that points to one of the two menu
                        // names is cleared. The selected file is loaded only when the loaded
                        // group's full path differs from it, compared in lower case.
                        string[] mePath = acadApp.Preferences.Files.EnterpriseMenuFile.Split(trenner, StringSplitOptions.None);
                        string MenuDatName = mePath[mePath.Length - 1];
                        if (MenuDatName.ToLower() == "pipexpress.cui" || MenuDatName.ToLower() == "pipexpress.cuix")
                        { acadApp.Preferences.Files.EnterpriseMenuFile = ""; }
                        if (pxMenuGroup.MenuFileName.ToLower() != this.txt_CUI.FileName.ToLower())
                        {  acadApp.MenuGroups.Load(this.txt_CUI.Text); }
                    }
                
                }
                else
                {
                    // No matching group is loaded, so the selected file becomes the enterprise
                    // menu or is loaded as a local menu group.
                    if (this.rbt_Network.Checked) { acadApp.Preferences.Files.EnterpriseMenuFile = this.txt_CUI.FileName; }
                    if (this.rbt_Lokal.Checked) { acadApp.MenuGroups.Load(this.txt_CUI.FileName); }
                }

                #region Plotter-Treiber kopieren
                // The source folder comes from the wrapper. AutoCAD's configuration and
                // description paths get trailing backslashes so the file names below can be
                // appended.
                string pxPlottDir = _pxReg.BMPPLOTT;
                if (!pxPlottDir.EndsWith(@"\")) {pxPlottDir = pxPlottDir + @"\";}

                string acPCPath = acadApp.Preferences.Files.PrinterConfigPath;
                if (!acPCPath.EndsWith(@"\")) { acPCPath = acPCPath + @"\"; }

                string acPDPath = acadApp.Preferences.Files.PrinterDescPath;
                if (!acPDPath.EndsWith(@"\")) { acPDPath = acPDPath + @"\"; }

                // Copies only when both the source folder and the printer configuration folder
                // exist, and overwrites existing files. The two .pc3 files go to the configuration
                // path and the two .pmp files to the description path.
                if (System.IO.Directory.Exists(pxPlottDir) && System.IO.Directory.Exists(acPCPath))
                {
                    System.IO.File.Copy(pxPlottDir + "PNG_16.pc3", acPCPath + "PNG_16.pc3", true);
                    System.IO.File.Copy(pxPlottDir + "PNG_32.pc3", acPCPath + "PNG_32.pc3", true);
                    System.IO.File.Copy(pxPlottDir + "PMP_16.pmp", acPDPath + "PMP_16.pmp", true);
                    System.IO.File.Copy(pxPlottDir + "PMP_32.pmp", acPDPath + "PMP_32.pmp", true);
                }
                #endregion
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Kann eingegebene Menüdatei (" + varMenuDat + ") nicht finden.", "pipeXPRESS-Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }
        #endregion

        #region Lizenz-Infos

        /// <summary>
        /// Builds the path of a fixed executable inside the `SharedPath` folder, adding a backslash
        /// between folder and file name, and starts it.
        /// </summary>
        private void cmd_Lic_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey basekey = Registry.LocalMachine;
            // Reads the shared key, not the per-version subkey used elsewhere, opened read-only.
            string licProgram;
            using (Microsoft.Win32.RegistryKey tkey = basekey.OpenSubKey("Software\\CymeFen"))
                licProgram = (string)tkey.GetValue("SharedPath");
            if (!licProgram.EndsWith(@"\")) { licProgram += @"\"; }
            licProgram += "pelriNex_Lizenzierung.exe";
            System.Diagnostics.Process.Start(licProgram);
        }

        #endregion

        #region Attribzeichnung-Einlesen

        /// <summary>
        /// Reads tags from the drawing currently in the selector, not from the saved path, so a
        /// different drawing can be tried before saving. Nothing happens when the file does not
        /// exist; otherwise every mapping combo box gets the same new list.
        /// </summary>
        private void cmd_ReReadAttribs_Click(object sender, EventArgs e)
        {
            string fileName = txt_Attribute.FileName;
            if(System.IO.File.Exists(fileName))
            {
                List<string> attribs = readAttribNamesFromAttribZeichnung(fileName);
                string[] AttribNamen = new string[attribs.Count];
                attribs.CopyTo(AttribNamen);

                com_Benennung.Items.Clear();
                com_Länge.Items.Clear();
                com_LtgNr.Items.Clear();
                com_DN1.Items.Clear();
                com_DN2.Items.Clear();
                com_PN.Items.Clear();
                com_NORM.Items.Clear();
                com_Werkstoff.Items.Clear();
                com_MKL.Items.Clear();
                com_S1.Items.Clear();
                com_S2.Items.Clear();
                com_DA1.Items.Clear();
                com_DA2.Items.Clear();
                com_Hersteller.Items.Clear();
                com_Bestellnummer.Items.Clear();
                com_Gewicht.Items.Clear();
                com_Frei.Items.Clear();

                com_Benennung.Items.AddRange(AttribNamen);
                com_Länge.Items.AddRange(AttribNamen);
                com_LtgNr.Items.AddRange(AttribNamen);
                com_DN1.Items.AddRange(AttribNamen);
                com_DN2.Items.AddRange(AttribNamen);
                com_PN.Items.AddRange(AttribNamen);
                com_NORM.Items.AddRange(AttribNamen);
                com_Werkstoff.Items.AddRange(AttribNamen);
                com_MKL.Items.AddRange(AttribNamen);
                com_S1.Items.AddRange(AttribNamen);
                com_S2.Items.AddRange(AttribNamen);
                com_DA1.Items.AddRange(AttribNamen);
                com_DA2.Items.AddRange(AttribNamen);
                com_Hersteller.Items.AddRange(AttribNamen);
                com_Bestellnummer.Items.AddRange(AttribNamen);
                com_Gewicht.Items.AddRange(AttribNamen);
                com_Frei.Items.AddRange(AttribNamen);
            }
        }

        #endregion

        private void tab_TabIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The group boxes are children of the user control, not of the tab pages, and the pages
        /// are 1 pixel tall. Visibility therefore stands in for page switching: index 0 shows the
        /// three file groups, 1 shows `grp_3a`, 2 shows `grp_2`, and 3 shows `grp_4`. The sender
        /// must be the tab control.
        /// </summary>
        private void tab_Selected(object sender, TabControlEventArgs e)
        {
            if (((TabControl)sender).SelectedIndex == 0)
            {
                this.grp_1_1Matklassen.Visible = true;
                this.grp_1_2.Visible = true;
                this.grp_1_3.Visible = true;
                this.grp_2.Visible = false;
                this.grp_3a.Visible = false;
                this.grp_4.Visible = false;
            }
            else if (((TabControl)sender).SelectedIndex == 1)
            {
                this.grp_1_1Matklassen.Visible = false;
                this.grp_1_2.Visible = false;
                this.grp_1_3.Visible = false;
                this.grp_2.Visible = false;
                this.grp_3a.Visible = true;
                this.grp_4.Visible = false;
            }
            else if (((TabControl)sender).SelectedIndex == 2)
            {
                this.grp_1_1Matklassen.Visible = false;
                this.grp_1_2.Visible = false;
                this.grp_1_3.Visible = false;
                this.grp_2.Visible = true;
                this.grp_3a.Visible = false;
                this.grp_4.Visible = false;
            }
            else if (((TabControl)sender).SelectedIndex == 3)
            {
                this.grp_1_1Matklassen.Visible = false;
                this.grp_1_2.Visible = false;
                this.grp_1_3.Visible = false;
                this.grp_2.Visible = false;
                this.grp_3a.Visible = false;
                this.grp_4.Visible = true;
            }
            else
            {
                this.grp_1_1Matklassen.Visible = false;
                this.grp_1_2.Visible = false;
                this.grp_1_3.Visible = false;
                this.grp_2.Visible = false;
                this.grp_3a.Visible = false;
                return;
            }
        }

        /// <summary>
        /// Copies the selected row into the edit boxes. Subitems are matched by their upper-cased
        /// Tag, so each value reaches its box even when a column is missing. The first subitem, the
        /// item's own text, has no Tag and is skipped; the class name goes to `txt_MKL`.
        /// </summary>
        private void lvw_MKL_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView LVW = (ListView)sender;
            if (LVW.SelectedItems.Count > 0)
            {
                ListViewItem LVWI = LVW.SelectedItems[0];
                foreach (ListViewItem.ListViewSubItem LVWIsubItem in LVWI.SubItems)
                {
                    if (LVWIsubItem.Tag != null)
                    {
                        string tgstring = LVWIsubItem.Tag.ToString().ToUpper();
                        switch (tgstring)
                        {
                            case "MATERIAL":
                                txt_MKLmat.Text = LVWIsubItem.Text;
                                break;
                            case "DRUCKSTUFE":
                                txt_MKLPN.Text = LVWIsubItem.Text;
                                break;
                            case "BEZEICHNUNG":
                                txt_MKLBez.Text = LVWIsubItem.Text; 
                                break;
                        }
                    }
                }
                txt_MKL.Text = LVWI.Text;
            }
        }

        /// <summary>
        /// Writes the edit boxes into the tagged subitems of the selected row. It then stores a new
        /// entry with all three keys under the name in `txt_MKL`. For example, renaming row "A1" to
        /// "B2" removes key "A1", stores the entry under "B2", and relabels the row.
        /// </summary>
        private void cmd_MKLchange_Click(object sender, EventArgs e)
        {
            ListView LVW = this.lvw_MKL;
            if (LVW.SelectedItems.Count > 0)
            {
                ListViewItem LVWI = LVW.SelectedItems[0];
                foreach (ListViewItem.ListViewSubItem LVWIsubItem in LVWI.SubItems)
                {
                    if (LVWIsubItem.Tag != null)
                    {
                        string tgstring = LVWIsubItem.Tag.ToString().ToUpper();
                        switch (tgstring)
                        {
                            case "MATERIAL":
                                LVWIsubItem.Text = txt_MKLmat.Text;
                                break;
                            case "DRUCKSTUFE":
                                LVWIsubItem.Text = txt_MKLPN.Text;
                                break;
                            case "BEZEICHNUNG":
                                LVWIsubItem.Text = txt_MKLBez.Text;
                                break;
                        }
                    }
                }
                {
                    System.Collections.Hashtable MKLitem = new System.Collections.Hashtable();
                    MKLitem.Add("BEZEICHNUNG", txt_MKLBez.Text);
                    MKLitem.Add("DRUCKSTUFE", txt_MKLPN.Text);
                    MKLitem.Add("MATERIAL", txt_MKLmat.Text);
                    // The table entry moves from the item's old key to the name in txt_MKL, with the item.
                    _MKLdaten.Remove(LVWI.Text);
                    _MKLdaten[txt_MKL.Text] = MKLitem;
                    LVWI.Text = txt_MKL.Text;
                }
            }
            
        }

        /// <summary>
        /// Rejects a name that is already a key, as an exact case-sensitive match, and requires all
        /// four fields to be non-empty. The new row is appended at the end of the list;
        /// alphabetical order is applied only on load.
        /// </summary>
        private void cmd_MKLadd_Click(object sender, EventArgs e)
        {
            ListView LVW = this.lvw_MKL;
            List<string> subItems = new List<string>() { "BEZEICHNUNG", "DRUCKSTUFE", "MATERIAL" };
            List<string> allCurrentItems = new List<string>();
            string[] subk = new string[_MKLdaten.Count];
            _MKLdaten.Keys.CopyTo(subk, 0);
            allCurrentItems.AddRange(subk);
            allCurrentItems.Sort();
            if (allCurrentItems.Contains(txt_MKL.Text))
            {
                System.Windows.Forms.MessageBox.Show("Eintrag bereits vorhanden", "pipeXPRESS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (txt_MKL.Text != "" && txt_MKLPN.Text != "" && txt_MKLmat.Text != "" && txt_MKLBez.Text != "")
                {
                    System.Collections.Hashtable MKLitem = new System.Collections.Hashtable();
                    MKLitem.Add("BEZEICHNUNG", txt_MKLBez.Text);
                    MKLitem.Add("DRUCKSTUFE", txt_MKLPN.Text);
                    MKLitem.Add("MATERIAL", txt_MKLmat.Text);

                    _MKLdaten.Add(txt_MKL.Text, MKLitem);

                    ListViewItem LVWI = LVW.Items.Add(txt_MKL.Text);
                    foreach (string LVWIsubItem in subItems)
                    {
                        if (MKLitem.Contains(LVWIsubItem))
                        {
                            ListViewItem.ListViewSubItem KItem = LVWI.SubItems.Add((string)MKLitem[LVWIsubItem]);
                            KItem.Tag = LVWIsubItem;
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Angaben nicht vollständig", "pipeXPRESS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }      
        }

        /// <summary>
        /// The row text is still readable after the row is removed, so it serves as the table key.
        /// The name box is not cleared.
        /// </summary>
        private void cmd_MKLdel_Click(object sender, EventArgs e)
        {
            ListView LVW = this.lvw_MKL;
            if (LVW.SelectedItems.Count > 0)
            {
                ListViewItem LVWI = LVW.SelectedItems[0];
                LVW.Items.Remove(LVWI);
                _MKLdaten.Remove(LVWI.Text);
                this.txt_MKLmat.Text = "";
                this.txt_MKLPN.Text = "";
                this.txt_MKLBez.Text = "";
            }
        }

        /// <summary>
        /// Opens the material-class workbook, reusing an open workbook with the same file name.
        /// </summary>
        private void cmd_MKLXLSopen_Click(object sender, EventArgs e)
        {
            ex._Application excel = StartExcel();
            if (excel != null)
            {
                this.OpenXLS(excel, this.txt_MKLDatei.FileName);
            }
        }

        /// <summary>
        /// Opens the material-class workbook and imports a VBA module from a .bas file named after
        /// it. For example, `C:\m\mkl.xls` uses `C:\m\mkl.bas`. It then runs the macro
        /// `MSScriptingRuntime`, and after that `ExportAsLisp` with the workbook path and the Lisp
        /// folder as arguments.
        /// </summary>
        private void cmd_MKLLisp_Click(object sender, EventArgs e)
        {
            ex._Application excel = StartExcel();
            ex.Workbook workbook = null;
            if (excel != null)
            {
                workbook = this.OpenXLS(excel, this.txt_MKLDatei.FileName);
            }
            if (workbook != null)
            {
                // Excel allows `VBProject` access only when programmatic access to the VBA project
                // is trusted in its settings.
                Microsoft.Vbe.Interop.VBProject project = workbook.VBProject;
                project.VBComponents.Import(this.txt_MKLDatei.FileName.Replace(".xls", ".bas"));
                
                object[] Parameters = new Object[1]; 
                Parameters[0] = "MSScriptingRuntime";

                RunMacro(excel, Parameters);

                Parameters = new Object[3];
                Parameters[0] = "ExportAsLisp";
                Parameters[1] = this.txt_MKLDatei.FileName;
                Parameters[2] = this.txt_MKLLispdateipfad.FolderName;

                RunMacro(excel, Parameters);

            }
            else
            {
                MessageBox.Show("Excel-Tabelle konnte nicht geöffnet werden, es ist kein Export erfolgt!");
            }
        }
        /// <summary>
        /// Calls the application's `Run` method late-bound through reflection. The first array
        /// element is the macro name and the rest are its arguments. Any failure shows a message
        /// and is not rethrown.
        /// </summary>
        private void RunMacro(object oApp, object[] oRunArgs)
        {
            try
            {
                oApp.GetType().InvokeMember("Run",
                      System.Reflection.BindingFlags.Default |
                      System.Reflection.BindingFlags.InvokeMethod,
                      null, oApp, oRunArgs);
            }
            catch
            {
                MessageBox.Show("Makro importiert, konnte aber nicht gestartet werden?!");
            }
        }

        /// <summary>
        /// Opens the parts-list template workbook, reusing an open one with the same file name.
        /// </summary>
        private void cmd_StlXLSopen_Click(object sender, EventArgs e)
        {
            ex._Application excel = StartExcel();
            if (excel != null)
            {
                this.OpenXLS(excel, this.txt_Stückliste.FileName);
            }
        }

        /// <summary>
        /// Named values for the positional arguments of `Workbooks.Open`, so the call site shows
        /// what each argument means. The enum values are passed as boxed enums, which COM receives
        /// as their integer values.
        /// </summary>
        private static class ExcelKonstanten
        {
            public const bool Editable = true;
            public const bool NotEditable = false;
            public const bool ReadOnly = true;
            public const bool ReadWrite = false;
            public const bool Notify = true;
            public const bool DontNotify = false;
            public const bool AddToMru = true;
            public const bool DontAddToMru = false;
            public const bool Local = true;
            public const bool NotLocal = false;
            public const bool IgnoreReadOnlyRecommended = true;
            public const bool DontIgnoreReadOnlyRecommended = false;
            public enum UpdateLinks
            {
                DontUpdate = 0,
                ExternalOnly = 1,
                RemoteOnly = 2,
                ExternalAndRemote = 3
            }
            public enum Format
            {
                Tabs = 1,
                Commas = 2,
                Spaces = 3,
                Semicolons = 4,
                Nothing = 5,
                CustomCharacter = 6
            }
            public enum Converter
            {
                Default = 0
            }
            public enum CorruptLoad
            {
                NormalLoad = 0,
                RepairFile = 1,
                ExtractData = 2
            }
        }

        /// <summary>
        /// First attaches to a running Excel through `GetActiveObject`. If that fails, it shows a
        /// message and creates a new instance from a fixed class id. Either way the window is made
        /// visible. It returns null when both attempts fail, and every caller checks for that.
        /// </summary>
        private ex._Application StartExcel()
        {
            ex._Application excel;
            try
            {
                excel = (Microsoft.Office.Interop.Excel._Application)System.Runtime.InteropServices.Marshal.GetActiveObject("Excel.Application");
                excel.Visible = true;
            }
            catch
            {
                MessageBox.Show("Excel nicht gestartet!\nVersuche Excel zu starten!");
                try
                {
                    excel = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                    excel.Visible = true;
                }
                catch
                {
                    MessageBox.Show("Kann Excel nicht starten");
                    excel = null;
                }
            }
            return excel;
        }

        /// <summary>
        /// Looks for an open workbook by file name only, comparing the last path segment in lower
        /// case. For example, `D:\a\MKL.xls` matches an open `E:\b\mkl.xls`, and if several match,
        /// the last one wins. Only when none matches is the file opened. A failed open shows a
        /// message and returns null, and a failed `Activate` is ignored.
        /// </summary>
        private ex.Workbook OpenXLS(ex._Application excel, string ExcelFileName)
        {
            char[] trenner = new char[] { System.Convert.ToChar(@"\") };
            string[] arPath = ExcelFileName.Split(trenner, StringSplitOptions.None);
            string fileCompareTitle = arPath[arPath.Length - 1].ToLower();
            //Zu benutzende Workbook bestimmen:
            ex.Workbook workbook = null;
            //Erst Überprüfen, ob Workbook mit dem gleichen Dateinamen schon geöffnet ist:
            foreach (ex.Workbook actWB in excel.Workbooks)
            {
                string[] acPath = actWB.FullName.Split(trenner, StringSplitOptions.None);
                string myTitle = acPath[acPath.Length - 1];
                if (myTitle.ToLower() == fileCompareTitle)
                {
                    workbook = actWB;
                }
            }
            //...Falls nicht vor handen, dann neu öffnen!
            if (workbook == null)
            {
                try
                {
                    // Positional arguments in order: file, links not updated, not read-only, no
                    // delimiter format, two passwords, ignore read-only recommendation, Windows
                    // origin, delimiter, editable, notify, default converter, not added to the
                    // recent-files list, not local, normal load.
                    workbook = excel.Workbooks.Open(
                        ExcelFileName,
                        ExcelKonstanten.UpdateLinks.DontUpdate,
                        ExcelKonstanten.ReadWrite,
                        ExcelKonstanten.Format.Nothing,
                        "", "",
                        ExcelKonstanten.IgnoreReadOnlyRecommended,
                        ex.XlPlatform.xlWindows,
                        "",
                        ExcelKonstanten.Editable,
                        ExcelKonstanten.Notify,
                        ExcelKonstanten.Converter.Default,
                        ExcelKonstanten.DontAddToMru,
                        ExcelKonstanten.NotLocal,
                        ExcelKonstanten.CorruptLoad.NormalLoad
                        );
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(ExcelFileName + " wurde nicht gefunden!");
                    workbook = null;
                }
            }
            //Workbook aktivieren...
            if (workbook != null)
            {
                try { workbook.Activate(); }
                catch (Exception e2) { }
            }
            return workbook;
        }

    }

}
