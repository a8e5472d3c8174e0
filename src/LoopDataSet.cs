/*
 * Defines the DataSet the program works on: eleven tables whose columns are built at run time from
 * compact "name:Type[=default]" strings. LoopTable turns such a string into columns and a primary
 * key, and keeps the string so that clones of the table are rebuilt the same way. CatalogTable
 * adds only a row class, CatalogRow, whose foto property returns the picture bytes or null. The
 * constructor adds every table in a fixed order and sets a Portuguese locale.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Loop_Calculator
{
    /// <summary>
    /// The catalog tables (Dispositivos, Painel, Interface, SirenesConv, Lang), filled from Loop.xml by
    /// the TableAdapters, and the project tables that .lcl files hold. Column order follows index_bd.
    /// </summary>
    public class LoopDataSet : DataSet
    {
        /// <summary>
        /// Position in the string is the column's index, so inserting a column in the middle shifts
        /// every later one. Sistema is given no key names, so it has no primary key and accepts
        /// duplicate rows.
        /// </summary>
        public LoopTable Sistema { get; } = new LoopTable("Sistema", "idsistema:Int32,idprojecto:Int32,idref:Int16,idpainel:String,iquispanel:Single,ialarmpanel:Single,panelaux:Single,timemanut:Single,timealarm:Single,bateria:Single,resultpsu:Boolean,resultsir:Boolean,resultace:Boolean,id_painel:Int32");
        public LoopTable SistemaInterface { get; } = new LoopTable("SistemaInterface", "idsistema:Int32,quant:Int16,idinterface:String,iquis:Single,id_interface:Int32");
        /// <summary>
        /// Keyed on idsistema and sirene. Adding a second row with the same pair throws a
        /// ConstraintException, while LoadDataRow with the same pair updates the existing row.
        /// </summary>
        public LoopTable Sirenes { get; } = new LoopTable("Sirenes", "idsistema:Int32,quant:Int16,sirene:String,iquis:Single,ialarm:Single", "idsistema", "sirene");
        /// <summary>
        /// The four aux and molex currents default to 0, so a row added without them holds 0 rather
        /// than DBNull.
        /// </summary>
        public LoopTable Acessorios { get; } = new LoopTable("Acessorios", "idsistema:Int32,quant:Int16,nome:String,iquis:Single,ialarm:Single,idispositivo:Int16,iquis_aux:Single=0,ialarm_aux:Single=0,iquis_molex:Single=0,ialarm_molex:Single=0");
        /// <summary>
        /// Three-part key: one row per system, loop number and device name, so one device on one
        /// loop is a single row that carries a quantity.
        /// </summary>
        public LoopTable Lacos { get; } = new LoopTable("Lacos", "idsistema:Int32,numlaco:Int16,quant:Int16,grupo:String,dispo:String,iquisloop:Single,ialarmloop:Single,obs:Object,iquis_molex:Single,ialarm_molex:Single,iquis_aux:Single,ialarm_aux:Single,itolerance:Single", "idsistema", "numlaco", "dispo");
        /// <summary>
        /// Keyed on system and loop number, so each loop has one Laco row. ipeak defaults to 0, and
        /// obs here is a String where the obs of Lacos is an Object.
        /// </summary>
        public LoopTable Laco { get; } = new LoopTable("Laco", "idsistema:Int32,numlaco:Int16,seccao:Single,comp:Int16,dist:Int16,classe:Boolean,caixa:Boolean,result:Boolean,iquis:Single,ialarm:Single,obs:String,ipeak:Single=0", "idsistema", "numlaco");
        /// <summary>
        /// The catalog tables are created as CatalogTable, so their rows are CatalogRow and expose
        /// foto.
        /// </summary>
        public LoopTable Dispositivos { get; } = new CatalogTable("Dispositivos", "id_dispositivo:Int32,id_grupo:String,id_nome:String,maxdis:Int16,iquis:Single,ialarm:Single,foto:Byte[],price:Decimal,slot:String,channels:Int16,connection:String,alarm_pwm:Boolean,simultaneously_in_alarm:Int16,shadow:Int16,features:String,address:Int16,ipeak:Single,iquis_aux:Single,ialarm_aux:Single,iquis_molex:Single,ialarm_molex:Single,itolerance:Single", "id_dispositivo");
        public LoopTable Painel { get; } = new CatalogTable("Painel", "id_painel:Int32,nome:String,numlacos:Int16,iquis:Single,ialarm:Single,imaxsounder:Single,imaxaux:Int16,foto:Byte[],nmaxrep:Int16,psu:Single,price:Decimal,channels:Int16,slot_dg:Int16,slot_int:Int16,mixed_slot:Int16,bat_threshold:Single,type:String", "id_painel");
        public LoopTable Interface { get; } = new CatalogTable("Interface", "id_interface:Int32,nome:String,iquis:Single,foto:Byte[],price:Decimal,slot:String,channels:Int16", "id_interface");
        public LoopTable SirenesConv { get; } = new CatalogTable("SirenesConv", "id_dispositivo:Int32,grupo:String,nome:String,maxdis:Int16,iquis:Single,ialarm:Single,foto:Byte[],price:Decimal", "id_dispositivo");
        /// <summary>
        /// Lang is keyed on id. It is a plain LoopTable, so its rows are ordinary DataRow objects.
        /// </summary>
        public LoopTable Lang { get; } = new LoopTable("Lang", "idioma:Int16,moeda:String,budget:Boolean,show_aux:Boolean,id:Int32", "id");

        public LoopDataSet()
        {
            DataSetName = "LoopDataSet";
            // The code writes and compares sections such as "2,5": values are parsed with a decimal comma.
            Locale = new CultureInfo("pt-PT");
            // The AddRange order fixes each table's position in Tables, from 0 for Sistema to 10
            // for Lang.
            Tables.AddRange(new DataTable[] { Sistema, SistemaInterface, Sirenes, Acessorios, Lacos, Laco, Dispositivos, Painel, Interface, SirenesConv, Lang });
        }

        /// <summary>A table built from "name:Type[=default],..." with an optional primary key.</summary>
        public class LoopTable : DataTable
        {
            private readonly string columns;
            private readonly string[] key;

            /// <summary>
            /// Key names must match column names in the string exactly, or no column is found for
            /// them.
            /// </summary>
            public LoopTable(string name, string columns, params string[] key) : base(name)
            {
                this.columns = columns;
                this.key = key;
                foreach (string column in columns.Split(','))
                {
                    // Splitting on both separators gives two or three parts: "iquis_aux:Single=0"
                    // becomes iquis_aux, Single and 0.
                    string[] part = column.Split(':', '=');
                    // The type name is resolved inside the System namespace. That covers Byte[] as
                    // well as Object, Decimal and Boolean, but a type from another namespace does
                    // not resolve.
                    DataColumn c = Columns.Add(part[0], Type.GetType("System." + part[1]));
                    // Defaults are parsed with the invariant culture, so a default such as 0.5
                    // keeps its point whatever the DataSet locale is.
                    if (part.Length > 2) c.DefaultValue = Convert.ChangeType(part[2], c.DataType, CultureInfo.InvariantCulture);
                }
                // With no key names the key is an empty array, and the table has no primary key.
                PrimaryKey = key.Select(k => Columns[k]).ToArray();
            }

            /// <summary>
            /// Count and the indexer pass straight to Rows, so a table can be read like a list of
            /// rows.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public DataRow this[int index] { get { return Rows[index]; } }

            /// <summary>
            /// DataTable.Clone, Copy and GetChanges build their new table through CreateInstance.
            /// Rebuilding through the subclass with the saved column string and key gives the new
            /// table the same type, columns, defaults and key, so a CatalogTable stays a
            /// CatalogTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                // Activator picks the constructor that takes a name, a column string and a key
                // array; the key array fills the params argument directly.
                return (DataTable)Activator.CreateInstance(GetType(), TableName, columns, key);
            }
        }

        /// <summary>A catalog table: its rows carry the picture that the equipment list binds to.</summary>
        public class CatalogTable : LoopTable
        {
            public CatalogTable(string name, string columns, params string[] key) : base(name, columns, key) { }

            /// <summary>
            /// Both overrides are needed: GetRowType tells the table which row class it holds, and
            /// NewRowFromBuilder creates that class.
            /// </summary>
            protected override Type GetRowType() { return typeof(CatalogRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CatalogRow(builder); }
        }

        public class CatalogRow : DataRow
        {
            /// <summary>
            /// These rows are created only by the table, through NewRowFromBuilder.
            /// </summary>
            internal CatalogRow(DataRowBuilder builder) : base(builder) { }

            public byte[] foto
            {
                // A refill (ClearBeforeFill) takes the bound row out of its table: it then has no picture.
                get { return RowState == DataRowState.Detached || IsNull("foto") ? null : (byte[])this["foto"]; }
                set { this["foto"] = value; }
            }
        }
    }
}
