/*
 * Builds the three tables by hand. AddColumns gives each one an auto-numbered column 0 followed by
 * text columns in the given order, and callers reach those columns by position. sat_cfdi gets its
 * own row class so its rows come back typed, and Bitacora retypes some columns after they are
 * made.
 */
namespace IxvaRa {
    using System;
    using System.Data;
    
    
    /// <summary>
    /// The program's data: razones sociales (Emisores), invoices (sat_cfdi) and the search log
    /// (Bitacora). Table and column names are the ones that the designer binds, and the columns
    /// stand in the grids' order, which the code's cell and column indexes follow.
    /// </summary>
    public class RenreRaDataSet : DataSet {
        
        public RenreRaDataSet() {
            this.Emisores = new EmisoresDataTable();
            this.sat_cfdi = new sat_cfdiDataTable();
            this.Bitacora = new BitacoraDataTable();
            // Added in this order, so Tables[0] is Emisores, Tables[1] is sat_cfdi and Tables[2]
            // is Bitacora.
            this.Tables.Add(this.Emisores);
            this.Tables.Add(this.sat_cfdi);
            this.Tables.Add(this.Bitacora);
        }
        
        public EmisoresDataTable Emisores { get; private set; }
        
        public sat_cfdiDataTable sat_cfdi { get; private set; }
        
        public BitacoraDataTable Bitacora { get; private set; }
        
        /// <summary>
        /// Adds the auto-increment id column, then a text column for each name.
        /// </summary>
        private static void AddColumns(DataTable table, params int[] names) {
            // Rows are added with null in this column, and the table fills it from the counter
            // instead: 1, 2, 3 and on, with a step of 1 by default.
            DataColumn id = table.Columns.Add(StringResolver.ResolveString(767728662), typeof(int));
            id.AutoIncrement = true;
            id.AutoIncrementSeed = 1;
            foreach (int name in names) {
                table.Columns.Add(StringResolver.ResolveString(name), typeof(string));
            }
        }
        
        public class EmisoresDataTable : DataTable {
            
            public EmisoresDataTable() : base(StringResolver.ResolveString(767727584)) {
                AddColumns(this, 767723947, 767727419, 767727467, 767727538);
                // Columns[1] is the first name passed, not the id; a row with no value there is
                // refused with NoNullAllowedException when it is added or committed.
                this.Columns[1].AllowDBNull = false;
            }
        }
        
        public class sat_cfdiDataTable : DataTable {
            
            public sat_cfdiDataTable() : base(StringResolver.ResolveString(767727723)) {
                // Fourteen text columns after the id, one for each parameter of Addsat_cfdiRow, in
                // the same order.
                AddColumns(this, 767728746, 767728819, 767723947, 767728836, 767723931, 767728970, 767729024, 767728173, 767728200, 767728374, 767728321, 767728483, 767728637, 767727650);
            }
            
            public sat_cfdiRow Addsat_cfdiRow(string acciones, string UUID, string rfcEmisor, string nombreEmisor, string rfcReceptor, string nombreReceptor, string fechaEmision, string fechaCertificacion, string pacCertifico, string total, string efectoComprobante, string estatus, string fechaCancelacion, string rfc) {
                // The leading null lets the id auto-increment. Each other value lands by position,
                // so reordering the constructor's names shifts them silently; total is stored as
                // text.
                return (sat_cfdiRow)this.Rows.Add(null, acciones, UUID, rfcEmisor, nombreEmisor, rfcReceptor, nombreReceptor, fechaEmision, fechaCertificacion, pacCertifico, total, efectoComprobante, estatus, fechaCancelacion, rfc);
            }
            
            protected override Type GetRowType() {
                return typeof(sat_cfdiRow);
            }
            
            /// <summary>
            /// Together with GetRowType, this makes NewRow and Rows.Add build sat_cfdiRow, which
            /// the cast in Addsat_cfdiRow relies on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new sat_cfdiRow(builder);
            }
        }
        
        public class sat_cfdiRow : DataRow {
            
            internal sat_cfdiRow(DataRowBuilder builder) : base(builder) {
            }
            
            /// <summary>
            /// Read by index: acciones is 1, UUID 2, rfcEmisor 3 and rfcReceptor 5, skipping
            /// nombreEmisor at 4; a DBNull cell makes the string cast throw InvalidCastException.
            /// </summary>
            public string acciones {
                get { return (string)this[1]; }
            }
            
            public string UUID {
                get { return (string)this[2]; }
            }
            
            public string rfcEmisor {
                get { return (string)this[3]; }
            }
            
            public string rfcReceptor {
                get { return (string)this[5]; }
            }
        }
        
        public class BitacoraDataTable : DataTable {
            
            public BitacoraDataTable() : base(StringResolver.ResolveString(767725773)) {
                AddColumns(this, 767725835, 767725914, 767725995, 767726078, 767726031, 767733272, 767733337, 767727650);
                // A DataType can change only while the table has no rows, so this runs in the
                // constructor; columns 1, 5 and 6 then take the DateTime and ints that
                // AddBitacoraRow passes.
                this.Columns[1].DataType = typeof(DateTime);
                this.Columns[5].DataType = typeof(int);
                this.Columns[6].DataType = typeof(int);
            }
            
            public void AddBitacoraRow(DateTime fecha, string tipo, string mes, string anio, int insertados, int subsanados, string descripcion, string rfc) {
                this.Rows.Add(null, fecha, tipo, mes, anio, insertados, subsanados, descripcion, rfc);
            }
        }
    }
}
