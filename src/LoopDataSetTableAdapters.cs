/*
 * Loads and saves the catalog tables through one XML file in the program folder. Each Fill reads
 * the whole file into a fresh LoopDataSet, selects the rows that match a filter and loads them
 * into the caller's table as unchanged rows. Update reads the file again, merges the caller's
 * added and modified rows by primary key and writes the whole file back. The typed adapters differ
 * only in the filter they pass, and TableAdapterManager only holds adapter references.
 */
using System;
using System.Data;
using System.IO;

namespace Loop_Calculator.LoopDataSetTableAdapters
{
    /// <summary>
    /// Reads and writes the catalog tables of Loop.xml, the DataSet XML file beside the exe that holds
    /// what the Access database held.
    /// </summary>
    public class LoopTableAdapter
    {
        /// <summary>
        /// When true, every Fill empties the target first, so two fills into one table keep only
        /// the second set of rows. When false, a fill merges its rows by primary key.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        private static string Store { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Loop.xml"); } }

        /// <summary>
        /// Parses the whole file on every call, so a fill always sees what was last written.
        /// IgnoreSchema keeps LoopDataSet's own table definitions, and data for tables or columns
        /// it does not define is dropped. AcceptChanges marks the loaded rows as unchanged.
        /// </summary>
        private static LoopDataSet Read()
        {
            LoopDataSet store = new LoopDataSet();
            store.ReadXml(Store, XmlReadMode.IgnoreSchema);
            store.AcceptChanges();
            return store;
        }

        /// <summary>Loads the rows of the stored table that match the filter, as unchanged rows.</summary>
        protected int Fill(DataTable table, string filter)
        {
            if (ClearBeforeFill) table.Clear();
            // An empty filter returns every row. The filters use DataColumn expression syntax, in
            // which LIKE takes * as its wildcard.
            DataRow[] rows = Read().Tables[table.TableName].Select(filter);
            // BeginLoadData and EndLoadData suspend notifications and constraint checks while rows
            // load. LoadDataRow with true matches on the primary key, so a row whose key is
            // already present is overwritten and marked unchanged.
            table.BeginLoadData();
            foreach (DataRow row in rows) table.LoadDataRow(row.ItemArray, true);
            table.EndLoadData();
            // Returns how many stored rows matched the filter, not how many rows the table now
            // holds.
            return rows.Length;
        }

        /// <summary>Writes the added and changed rows into Loop.xml, by primary key.</summary>
        public int Update(DataTable table)
        {
            LoopDataSet store = Read();
            DataTable stored = store.Tables[table.TableName];
            // Only added and modified rows are taken, so a row deleted from the table stays in the
            // file.
            DataTable changes = table.GetChanges(DataRowState.Added | DataRowState.Modified);
            // With nothing changed, the file is not rewritten.
            if (changes == null) return 0;
            // Merged by primary key into the freshly read store: an existing key is overwritten
            // and a new key is appended.
            foreach (DataRow row in changes.Rows) stored.LoadDataRow(row.ItemArray, true);
            store.WriteXml(Store);
            // Changes are accepted only after the write, so the same edits are not written again
            // on the next Update.
            table.AcceptChanges();
            return changes.Rows.Count;
        }
    }

    public class DispositivosTableAdapter : LoopTableAdapter
    {
        public int Fill(DataTable dataTable) { return Fill(dataTable, ""); }
    }

    public class PainelTableAdapter : LoopTableAdapter
    {
        public int Fill(DataTable dataTable) { return Fill(dataTable, ""); }

        /// <summary>Main-panel candidates.</summary>
        public int FillByJunoMain(DataTable dataTable) { return Fill(dataTable, "type = 'PANEL'"); }

        /// <summary>Repeaters, displays, PSUs and network panels with loops.</summary>
        public int FillByJunoRep(DataTable dataTable) { return Fill(dataTable, "type <> 'PANEL' OR numlacos > 0"); }
    }

    public class InterfaceTableAdapter : LoopTableAdapter
    {
        /// <summary>
        /// LIKE 'INT*' matches names that begin with INT.
        /// </summary>
        public int FillByInt(DataTable dataTable) { return Fill(dataTable, "nome LIKE 'INT*'"); }

        /// <summary>
        /// '*QUART*' matches QUART anywhere in the name. Because the first condition repeats
        /// FillByInt's filter, every FillByInt row is also loaded here.
        /// </summary>
        public int FillByINTADV(DataTable dataTable) { return Fill(dataTable, "nome LIKE 'INT*' OR nome LIKE 'J-NET-ADV*' OR nome LIKE '*QUART*'"); }
    }

    public class SirenesConvTableAdapter : LoopTableAdapter
    {
        public int Fill(DataTable dataTable) { return Fill(dataTable, ""); }
    }

    public class LangTableAdapter : LoopTableAdapter
    {
        public int Fill(DataTable dataTable) { return Fill(dataTable, ""); }
    }

    // The project tables live in .lcl files: their adapters are never filled or updated.
    public class SistemaTableAdapter : LoopTableAdapter { }
    public class SistemaInterfaceTableAdapter : LoopTableAdapter { }
    public class SirenesTableAdapter : LoopTableAdapter { }
    public class AcessoriosTableAdapter : LoopTableAdapter { }
    public class LacosTableAdapter : LoopTableAdapter { }
    public class LacoTableAdapter : LoopTableAdapter { }

    /// <summary>
    /// Holds adapter references and settings only; no code in this class reads them or saves data.
    /// </summary>
    public class TableAdapterManager
    {
        /// <summary>
        /// Only one ordering value is defined, so UpdateOrder has a single named choice.
        /// </summary>
        public enum UpdateOrderOption { InsertUpdateDelete }

        public UpdateOrderOption UpdateOrder { get; set; }
        public bool BackupDataSetBeforeUpdate { get; set; }
        public IDbConnection Connection { get; set; }
        public SistemaTableAdapter SistemaTableAdapter { get; set; }
        public SistemaInterfaceTableAdapter SistemaInterfaceTableAdapter { get; set; }
        public SirenesTableAdapter SirenesTableAdapter { get; set; }
        public AcessoriosTableAdapter AcessoriosTableAdapter { get; set; }
        public LacosTableAdapter LacosTableAdapter { get; set; }
        public LacoTableAdapter LacoTableAdapter { get; set; }
        public DispositivosTableAdapter DispositivosTableAdapter { get; set; }
        public PainelTableAdapter PainelTableAdapter { get; set; }
        public InterfaceTableAdapter InterfaceTableAdapter { get; set; }
        public SirenesConvTableAdapter SirenesConvTableAdapter { get; set; }
        public LangTableAdapter LangTableAdapter { get; set; }
    }
}
