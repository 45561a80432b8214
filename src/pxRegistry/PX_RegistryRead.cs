/*
 * Loads one version's settings from HKLM into string properties and a table of material classes,
 * and writes them all back in one call. The constructor and SaveSettingsToRegistry share the key
 * path and walk the same reflected list of string properties, so a new string property is read and
 * saved with no further code. Reading never throws on a missing key; every string and the table
 * are then simply empty. Saving replaces the whole material-class subtree, so the table must hold
 * every class that should remain.
 */
using System;
using System.Collections;
using System.Reflection;
using Microsoft.Win32;

namespace pxRegistry
{
    /// <summary>
    /// Die Einstellungen einer pipe-Version: HKLM Software\CymeFen\&lt;Version&gt;, ein
    /// Zeichenfolgenwert je Eigenschaft (Name wie die Eigenschaft), die Materialklassen im
    /// Unterschlüssel MKL (ein Schlüssel je Klasse). Gelesen beim Erzeugen, geschrieben erst von
    /// SaveSettingsToRegistry().
    /// </summary>
    public class PX_RegistryRead
    {
        /// <summary>
        /// Relative to HKLM and fixed at construction, so the save writes to the very key the
        /// values were read from.
        /// </summary>
        private readonly string _regKey;

        /// <summary>
        /// Each string property maps to the registry value of exactly its name, so renaming a
        /// property leaves its stored value unread.
        /// </summary>
        public string MKL_FILE { get; set; }
        public string MKL_LISP { get; set; }
        public string PARTS_BAUTEILE { get; set; }
        public string PARTS_ATTSATZ { get; set; }
        public string PARTS_STLXLSVORLAGE { get; set; }
        public string PARTS_STLTITLE { get; set; }
        public string PARTS_STLBLOCK { get; set; }
        public string STARTSPALTE { get; set; }
        public string STARTZEILE { get; set; }
        public string CUI_TYP { get; set; }
        public string CUI_LOCAL { get; set; }
        public string CUI_NETWORK { get; set; }
        public string BENENNUNG { get; set; }
        public string LAENGE { get; set; }
        public string LTGNR { get; set; }
        public string DN1 { get; set; }
        public string DN2 { get; set; }
        public string PN { get; set; }
        public string NORM { get; set; }
        public string WERKSTOFF { get; set; }
        public string MKL { get; set; }
        public string S1 { get; set; }
        public string S2 { get; set; }
        public string DA1 { get; set; }
        public string DA2 { get; set; }
        public string HERSTELLER { get; set; }
        public string BESTELLNR { get; set; }
        public string GEWICHT { get; set; }
        public string FREI1 { get; set; }
        /// <summary>Ordner der Plottertreiber, vom Installationsprogramm geschrieben; nur gelesen.</summary>
        public string BMPPLOTT { get; private set; }

        /// <summary>Materialklassen: Klassenname → Hashtable mit BEZEICHNUNG, DRUCKSTUFE, MATERIAL.</summary>
        public Hashtable MKLausReg { get; set; }

        /// <summary>
        /// Fills the strings first, then the classes; an absent version key gives empty strings and
        /// an empty table instead of an exception.
        /// </summary>
        public PX_RegistryRead(string pipeVersion)
        {
            _regKey = "Software\\CymeFen\\" + pipeVersion;
            MKLausReg = new Hashtable();
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(_regKey))
            {
                foreach (PropertyInfo p in StringProperties())
                {
                    // An absent value reads as empty, and a non-string value such as a DWORD 7
                    // becomes the text "7". BMPPLOTT is filled too, because reflection calls its
                    // private setter.
                    p.SetValue(this, key == null ? "" : Convert.ToString(key.GetValue(p.Name, "")), null);
                }
                using (RegistryKey mkl = key == null ? null : key.OpenSubKey("MKL"))
                {
                    // With no MKL subkey the constructor ends here, with the strings already
                    // filled.
                    if (mkl == null) return;
                    foreach (string klasse in mkl.GetSubKeyNames())
                    {
                        Hashtable details = new Hashtable();
                        using (RegistryKey k = mkl.OpenSubKey(klasse))
                        {
                            foreach (string feld in k.GetValueNames())
                            {
                                // NAME only carries the exact class name, so it is kept out of the
                                // details.
                                if (feld != "NAME") details[feld] = Convert.ToString(k.GetValue(feld));
                            }
                            // The key is NAME when present, otherwise the subkey name; if two
                            // subkeys share a NAME, the one read later wins.
                            MKLausReg[Convert.ToString(k.GetValue("NAME", klasse))] = details;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs write access to HKLM and creates the version key if it is missing.
        /// </summary>
        public void SaveSettingsToRegistry()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(_regKey))
            {
                foreach (PropertyInfo p in StringProperties())
                {
                    // GetSetMethod() without arguments finds only public setters, so BMPPLOTT is
                    // skipped and the installer's value stays. A null property is stored as empty.
                    if (p.GetSetMethod() != null) key.SetValue(p.Name, p.GetValue(this, null) ?? "");
                }
                // Dropping the subtree first makes deleted or renamed classes vanish; otherwise
                // their old keys would be read back on the next load. With false, a missing MKL
                // raises no error.
                key.DeleteSubKeyTree("MKL", false);
                using (RegistryKey mkl = key.CreateSubKey("MKL"))
                {
                    foreach (DictionaryEntry klasse in MKLausReg)
                    {
                        using (RegistryKey k = mkl.CreateSubKey((string)klasse.Key))
                        {
                            // Der Klassenname steht auch im Wert NAME, da Monos Registry Schlüsselnamen klein schreibt.
                            k.SetValue("NAME", klasse.Key);
                            foreach (DictionaryEntry feld in (Hashtable)klasse.Value) k.SetValue((string)feld.Key, feld.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both read and save use this list, so they always cover the same set of public string
        /// properties, instance or static.
        /// </summary>
        private PropertyInfo[] StringProperties()
        {
            return Array.FindAll(GetType().GetProperties(), p => p.PropertyType == typeof(string));
        }
    }
}
