using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using clslibraryconssa.ClaseBD.Resultado;

namespace clslibraryconssa.ClaseBD
{
    /// <summary>
    /// One SQL Server connection of a program. Its connection string comes from the program's
    /// App.config, under the name of the field that holds it (e.g. "_mtd_conexion2").
    /// </summary>
    public class _Cls_ConexionSql
    {
        public string _g_Str_Stringconex;

        public _Cls_ConexionSql(string _P_Str_Nombre)
        {
            ConnectionStringSettings _Cs = ConfigurationManager.ConnectionStrings[_P_Str_Nombre];
            _g_Str_Stringconex = _Cs == null ? null : _Cs.ConnectionString;
        }

        /// <summary>Runs the SQL and returns every result set it gives, as tables of a DataSet.</summary>
        public DataSet _Mtd_RetornarDataset(string _P_Str_Sql)
        {
            DataSet _Ds = new DataSet();
            using (SqlDataAdapter _Da = new SqlDataAdapter(_P_Str_Sql, _g_Str_Stringconex))
            {
                _Da.Fill(_Ds);
            }
            return _Ds;
        }

        /// <summary>Runs a statement that returns no rows.</summary>
        public _Cls_Resultado _Mtd_EjecutarSentencia(string _P_Str_Sql)
        {
            using (SqlConnection _Cnn = new SqlConnection(_g_Str_Stringconex))
            using (SqlCommand _Cmd = new SqlCommand(_P_Str_Sql, _Cnn))
            {
                _Cnn.Open();
                return new _Cls_Resultado(_Cmd.ExecuteNonQuery());
            }
        }
    }
}

namespace clslibraryconssa.ClaseBD.Resultado
{
    /// <summary>What a statement run through the connection class did.</summary>
    public class _Cls_Resultado
    {
        public readonly int _Int_FilasAfectadas;

        public _Cls_Resultado(int _P_Int_FilasAfectadas)
        {
            _Int_FilasAfectadas = _P_Int_FilasAfectadas;
        }
    }
}
