/*
 * Holds a product's lookup keys and loads its costs and tax percentage from the database. The
 * five-argument constructor stores the keys and then calls ObtenerCostos and ObtenerAlicuotaIva,
 * which build their queries from those properties, so assignment must come first. Costs come from
 * the first row of the company price-list view, then the product price-list view, and are zero
 * when neither has a match. The parameterless constructor runs no queries, so every value stays at
 * its default until set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TELMELIX.CLASES;

namespace TELMELIX.Clases
{
    class _Cls_Producto
    {
        private int _codGrupoComp;
        private string _codCompany;
        private int _codCliente;
        private string _codProducto;
        private decimal _precioMaxVenta;
        private decimal _costoBrutoUnidad;
        private decimal _costoNetoUnidad;
        private decimal _costoBrutoEmpaque;
        private decimal _costoNetoEmpaque;
        /// <summary>
        /// Tax percentage as stored in cpercent; unlike the costs it is not rounded.
        /// </summary>
        private decimal _alicuota;

        #region Mientes

        public int codGrupoComp
        {
            get { return this._codGrupoComp; }
            set { this._codGrupoComp = value; }
        }

        public string codCompany
        {
            get { return this._codCompany; }
            set { this._codCompany = value; }
        }

        public int codCliente
        {
            get { return this._codCliente; }
            set { this._codCliente = value; }
        }

        public string codProducto
        {
            get { return this._codProducto; }
            set { this._codProducto = value; }
        }

        public decimal precioMaxVenta
        {
            get { return this._precioMaxVenta; }
            set { this._precioMaxVenta = value; }
        }

        public decimal costoBrutoUnidad
        {
            get { return this._costoBrutoUnidad; }
            set { this._costoBrutoUnidad = value; }
        }

        public decimal costoNetoUnidad
        {
            get { return this._costoNetoUnidad; }
            set { this._costoNetoUnidad = value; }
        }

        public decimal costoBrutoEmpaque
        {
            get { return this._costoBrutoEmpaque; }
            set { this._costoBrutoEmpaque = value; }
        }

        public decimal costoNetoEmpaque
        {
            get { return this._costoNetoEmpaque; }
            set { this._costoNetoEmpaque = value; }
        }

        public decimal alicuota
        {
            get { return this._alicuota; }
            set { this._alicuota = value; }
        }

        #endregion

        public _Cls_Producto() 
        { 

        }

        /// <summary>
        /// Runs two database queries during construction; a query failure or a null cost column
        /// surfaces as an exception from the constructor.
        /// </summary>
        public _Cls_Producto(int pCodGrupoComp, string pCodCompany, int pCodCliente, string pCodProducto, decimal pPrecioMaxVenta) 
        {
            this.codGrupoComp = pCodGrupoComp;
            this.codCompany = pCodCompany;
            this.codCliente = pCodCliente;
            this.codProducto = pCodProducto;
            this.precioMaxVenta = pPrecioMaxVenta;

            ObtenerCostos();
            ObtenerAlicuotaIva();
        }

        /// <summary>
        /// Doubles each single quote so that a value such as O'Neil becomes O''Neil and stays
        /// inside its SQL string literal. Null stays null, and concatenating it yields an empty
        /// literal.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        private void ObtenerCostos() 
        {
            string srtSql_;
            DataSet dts_;

            // A positive price narrows the match to rows with that exact max sale price, formatted
            // by _Mtd_MontosSQL; zero or a negative price drops that filter and accepts any price.
            if (precioMaxVenta > 0)
                srtSql_ = "SELECT ccostobruto_u1, ccostoneto_u1, ccostobruto_u2, ccostoneto_u2 FROM VST_T3_PRECIOLISTA_COMP WHERE cgroupcomp = " + codGrupoComp + " AND ccompany = '" + EscaparSql(codCompany) + "' AND ccliente = " + codCliente + " AND cproducto = '" + EscaparSql(codProducto) + "' AND cprecioventamax = " + _Cls_Varios_Metodos._Mtd_MontosSQL(precioMaxVenta);
            else
                srtSql_ = "SELECT ccostobruto_u1, ccostoneto_u1, ccostobruto_u2, ccostoneto_u2 FROM VST_T3_PRECIOLISTA_COMP WHERE cgroupcomp = " + codGrupoComp + " AND ccompany = '" + EscaparSql(codCompany) + "' AND ccliente = " + codCliente + " AND cproducto = '" + EscaparSql(codProducto) + "'";

            // Only the first returned row is used; any further matching rows are ignored.
            dts_ = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(srtSql_.Trim());

            if (dts_.Tables[0].Rows.Count > 0)
            {
                // The _u1 columns fill the package costs and the _u2 columns fill the unit costs.
                // Each value is rounded to two places with the default to-even rule, so 12.345
                // becomes 12.34 and 12.355 becomes 12.36.
                costoBrutoEmpaque = Math.Round(Convert.ToDecimal(dts_.Tables[0].Rows[0]["ccostobruto_u1"]), 2);
                costoNetoEmpaque = Math.Round(Convert.ToDecimal(dts_.Tables[0].Rows[0]["ccostoneto_u1"]), 2);
                costoBrutoUnidad = Math.Round(Convert.ToDecimal(dts_.Tables[0].Rows[0]["ccostobruto_u2"]), 2);
                costoNetoUnidad = Math.Round(Convert.ToDecimal(dts_.Tables[0].Rows[0]["ccostoneto_u2"]), 2);
            }
            else
            {
                // Fallback: the product price-list view is queried with the same filters and the
                // same optional price condition.
                if (precioMaxVenta > 0)
                    srtSql_ = "SELECT ccostobruto_u1, ccostoneto_u1, ccostobruto_u2, ccostoneto_u2 FROM VST_T3_PRECIOLISTA_PROD WHERE cgroupcomp = " + codGrupoComp + " AND ccompany = '" + EscaparSql(codCompany) + "' AND ccliente = " + codCliente + " AND cproducto = '" + EscaparSql(codProducto) + "' AND cprecioventamax = " + _Cls_Varios_Metodos._Mtd_MontosSQL(precioMaxVenta);
                else
                    srtSql_ = "SELECT ccostobruto_u1, ccostoneto_u1, ccostobruto_u2, ccostoneto_u2 FROM VST_T3_PRECIOLISTA_PROD WHERE cgroupcomp = " + codGrupoComp + " AND ccompany = '" + EscaparSql(codCompany) + "' AND ccliente = " + codCliente + " AND cproducto = '" + EscaparSql(codProducto) + "'";

                dts_ = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(srtSql_.Trim());

                if (dts_.Tables[0].Rows.Count > 0)
                {
                    costoBrutoEmpaque = Math.Round(Convert.ToDecimal(dts_.Tables[0].Rows[0]["ccostobruto_u1"]), 2);
                    costoNetoEmpaque = Math.Round(Convert.ToDecimal(dts_.Tables[0].Rows[0]["ccostoneto_u1"]), 2);
                    costoBrutoUnidad = Math.Round(Convert.ToDecimal(dts_.Tables[0].Rows[0]["ccostobruto_u2"]), 2);
                    costoNetoUnidad = Math.Round(Convert.ToDecimal(dts_.Tables[0].Rows[0]["ccostoneto_u2"]), 2);
                }
                else
                {
                    // Neither view matched, so all four costs are reset to zero. This also clears
                    // any values set earlier through the properties.
                    costoBrutoEmpaque = 0.00M;
                    costoNetoEmpaque = 0.00M;
                    costoBrutoUnidad = 0.00M;
                    costoNetoUnidad = 0.00M;
                }
            }
        }

        private void ObtenerAlicuotaIva() 
        {
            // Reads the percent of the product's first tax, only when the product flags cimpuesto1
            // = 1 and the tax row is not marked deleted. Group, company and client play no part in
            // this lookup.
            string srtSql_ = "SELECT B.cpercent FROM TPRODUCTO AS A INNER JOIN TTAX AS B ON A.ctax1 = B.ctax AND B.cdelete = 0 WHERE A.cproducto = '" + EscaparSql(codProducto) + "' AND A.cimpuesto1 = 1";
            DataSet dts_ = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(srtSql_.Trim());

            // No match means no tax on the product, which gives zero.
            alicuota = dts_.Tables[0].Rows.Count > 0 ? Convert.ToDecimal(dts_.Tables[0].Rows[0]["cpercent"]) : 0.00M;
        }
    }
}
