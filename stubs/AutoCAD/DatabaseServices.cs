// Stand-in for AutoCAD's managed database API (Autodesk.AutoCAD.DatabaseServices): AutoCAD itself
// cannot run here. Only the members that the options page calls. ReadDwgFile reads the drawing as
// ASCII DXF, whatever the file's extension.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode { ForRead, ForWrite, ForNotify }

    public struct ObjectId
    {
        internal DBObject Target;
        internal ObjectId(DBObject target) { Target = target; }
    }

    public class DBObject : IDisposable
    {
        public void Close() { }
        public void Dispose() { }
    }

    public class AttributeDefinition : DBObject
    {
        public string Tag { get; internal set; }
    }

    public class BlockTableRecord : DBObject, IEnumerable
    {
        internal readonly List<DBObject> Entities = new List<DBObject>();
        public string Name { get; internal set; }
        public bool IsLayout { get; internal set; }

        public IEnumerator GetEnumerator()
        {
            foreach (DBObject entity in Entities) yield return new ObjectId(entity);
        }
    }

    public class BlockTable : DBObject, IEnumerable
    {
        internal readonly List<BlockTableRecord> Records = new List<BlockTableRecord>();

        public IEnumerator GetEnumerator()
        {
            foreach (BlockTableRecord record in Records) yield return new ObjectId(record);
        }

        /// <summary>The record of that name, any casing; a new block record if there is none.</summary>
        internal BlockTableRecord Record(string name)
        {
            BlockTableRecord record = Records.Find(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
            if (record == null) { record = new BlockTableRecord { Name = name }; Records.Add(record); }
            return record;
        }
    }

    public class Transaction : IDisposable
    {
        /// <summary>
        /// Here opening just hands back the object, with no lock for the mode and no erased check,
        /// unlike AutoCAD.
        /// </summary>
        public DBObject GetObject(ObjectId id, OpenMode mode) { return id.Target; }
        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased) { return id.Target; }
        public void Dispose() { }
    }

    public class TransactionManager
    {
        public Transaction StartTransaction() { return new Transaction(); }
        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased) { return id.Target; }
    }

    public class Database : IDisposable
    {
        readonly BlockTable blockTable = new BlockTable();

        /// <summary>
        /// This stub ignores both arguments and always creates model and paper space, while AutoCAD
        /// fills a new database with default objects only when buildDefaultDrawing is true.
        /// </summary>
        public Database(bool buildDefaultDrawing, bool noDocument)
        {
            TransactionManager = new TransactionManager();
            blockTable.Records.Add(new BlockTableRecord { Name = "*Model_Space", IsLayout = true });
            blockTable.Records.Add(new BlockTableRecord { Name = "*Paper_Space", IsLayout = true });
        }

        public TransactionManager TransactionManager { get; private set; }
        public ObjectId BlockTableId { get { return new ObjectId(blockTable); } }

        /// <summary>
        /// Reads group code and value on alternate lines. Entities of the ENTITIES section go to
        /// *Model_Space, or to *Paper_Space where group 67 is 1; each BLOCK of the BLOCKS section is
        /// a record holding its own entities. ATTDEF becomes an AttributeDefinition (Tag: group 2).
        /// </summary>
        public void ReadDwgFile(string fileName, FileShare shareMode, bool allowCPConversion, string password)
        {
            // This stub ignores shareMode, allowCPConversion and password, which AutoCAD uses when
            // opening the file.
            string[] lines = File.ReadAllLines(fileName);
            if (lines.Length < 2 || lines[lines.Length - 1].Trim() != "EOF")
                throw new InvalidDataException("Keine lesbare Zeichnung: " + fileName);
            string section = null, type = null, tag = null;
            bool paper = false;
            BlockTableRecord block = null;
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                int code = int.Parse(lines[i].Trim());
                string value = lines[i + 1].Trim();
                if (code == 0)
                {
                    BlockTableRecord owner = section == "ENTITIES" ? blockTable.Record(paper ? "*Paper_Space" : "*Model_Space")
                        : section == "BLOCKS" ? block : null;
                    if (owner != null && type != "SECTION" && type != "BLOCK")
                        owner.Entities.Add(type == "ATTDEF" ? new AttributeDefinition { Tag = tag } : new DBObject());
                    if (value == "ENDSEC") section = null;
                    if (value == "ENDBLK") block = null;
                    type = value;
                    tag = null;
                    paper = false;
                }
                else if (code == 2 && type == "SECTION") section = value;
                else if (code == 2 && type == "BLOCK") block = blockTable.Record(value);
                else if (code == 2) tag = value;
                else if (code == 67) paper = value == "1";
            }
        }

        public void Dispose() { }
    }
}
