// Stand-in for ADODB, Microsoft's COM ADO (no package is served and COM doesn't run here):
// a Connection hands its SQL on to SQLite through Microsoft.Data.Sqlite.
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

namespace ADODB
{
    public class Connection
    {
        private SqliteConnection mConexao;

        public void Open(string ConnectionString)
        {
            mConexao = new SqliteConnection(ConnectionString);
            mConexao.Open();
        }

        // Runs the SQL and returns a Recordset on its first row.
        public Recordset Execute(string CommandText, out object RecordsAffected, int Options)
        {
            // Options is ignored by this stub, and the reader is closed after its first row, so
            // unlike an ADO Recordset this one cannot step on to later rows.
            using (var comando = mConexao.CreateCommand())
            {
                comando.CommandText = CommandText;
                using (var leitor = comando.ExecuteReader())
                {
                    var rs = new Recordset(leitor);
                    RecordsAffected = leitor.RecordsAffected;
                    return rs;
                }
            }
        }
    }

    public class Recordset
    {
        public bool EOF { get; }
        public Dictionary<string, Field> Fields { get; } = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);

        internal Recordset(SqliteDataReader leitor)
        {
            EOF = !leitor.Read();
            for (int i = 0; !EOF && i < leitor.FieldCount; i++)
                Fields[leitor.GetName(i)] = new Field { Value = leitor.GetValue(i) };
        }

        // Execute has already closed the SQLite reader; Close lets go of the row that it read.
        public void Close()
        {
            Fields.Clear();
        }
    }

    public class Field
    {
        public object Value { get; internal set; }
    }
}
