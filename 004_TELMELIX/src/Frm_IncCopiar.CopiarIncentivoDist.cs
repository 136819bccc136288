/*
 * Copies an incentive distribution header and its monthly supplier detail rows from a source
 * company and incentive group to a target company, group, year and month. The target header is
 * updated or created first and saved, so its cidincdistribu exists before any detail refers to it.
 * Then each distinct supplier in the source month's details is checked against the target group.
 * Only related suppliers have their rows copied, each with a new detail id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TELMELIX.CLASES;
using TELMELIX.DataContext;

namespace TELMELIX
{
    public partial class Frm_IncCopiar : Form
    {
		private void _Mtd_CopiarIncentivoDist()
		{
			// Single throws unless exactly one header matches the source company and group.
			TINCDISTRIBU _Var_TINCDISTRIBU = Program._Dat_Tablas.TINCDISTRIBU.Single((TINCDISTRIBU c) => c.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim() && c.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoDesde.SelectedValue));
			TINCDISTRIBU _Var_TINCDISTRIBUEX;
			// When the target group already has a header, only its update date and user change;
			// its percentages are not replaced by the source's.
			if (_Mtd_Existe(Convert.ToInt32(_Cmb_GrupoPara.SelectedValue)))
			{
				_Var_TINCDISTRIBUEX = Program._Dat_Tablas.TINCDISTRIBU.Single((TINCDISTRIBU c) => c.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) && c.ccompany == Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() && c.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoPara.SelectedValue));
				_Var_TINCDISTRIBUEX.cdateupd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ();
				_Var_TINCDISTRIBUEX.cuserupd = Frm_Padre._Str_Use;
			}
			else
			{
				// A new header takes the source's individual and average percentages and a new id
				// from the consecutive generator.
				_Var_TINCDISTRIBUEX = new TINCDISTRIBU
				{
					cgroupcomp = Convert.ToInt32(Frm_Padre._Str_GroupComp),
					ccompany = Convert.ToString(_Cmb_CompPara.SelectedValue).Trim(),
					cidgrupincentivar = Convert.ToInt32(_Cmb_GrupoPara.SelectedValue),
					cidincdistribu = new _Cls_Consecutivos()._Mtd_IncDis(),
					cporcindividual = _Var_TINCDISTRIBU.cporcindividual,
					cporcpromedio = _Var_TINCDISTRIBU.cporcpromedio,
					cdateadd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ(),
					cuserupd = Frm_Padre._Str_Use
				};
				Program._Dat_Tablas.TINCDISTRIBU.InsertOnSubmit(_Var_TINCDISTRIBUEX);
			}
			// This submit saves the header before the detail copies use its id.
			Program._Dat_Tablas.SubmitChanges();
			// The year and month combo texts must parse as integers, or Convert throws before the
			// query runs.
			var val = (from c in from Campos in Program._Dat_Tablas.TINCDISTRIBUD
					where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) && Campos.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim() && Campos.cidincdistribu == _Var_TINCDISTRIBU.cidincdistribu && Campos.cano == (decimal)Convert.ToInt32(_Cmb_AnoDesde.Text) && Campos.cmes == (decimal)Convert.ToInt32(_Cmb_MesDesde.Text)
					select new { Campos.cproveedor }
					orderby c.cproveedor
					select c).Distinct();
			using (var enumerator = val.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					var _Var_Prov = enumerator.Current;
					// Suppliers not related to the target company and group are skipped, and none
					// of their rows are copied.
					if (!_Mtd_EstaRelacionadoProveedor(Convert.ToString(_Cmb_CompPara.SelectedValue).Trim(), Convert.ToInt32(_Cmb_GrupoPara.SelectedValue), _Var_Prov.cproveedor.Trim()))
					{
						continue;
					}
					IOrderedQueryable<TINCDISTRIBUD> val2 = from c in from campos in Program._Dat_Tablas.TINCDISTRIBUD
							where campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) && campos.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim() && campos.cidincdistribu == _Var_TINCDISTRIBU.cidincdistribu && campos.cano == (decimal)Convert.ToInt32(_Cmb_AnoDesde.Text) && campos.cmes == (decimal)Convert.ToInt32(_Cmb_MesDesde.Text) && campos.cproveedor == _Var_Prov.cproveedor.Trim()
							select campos
						orderby c.cidincdistribud
						select c;
					foreach (TINCDISTRIBUD item in val2)
					{
						// Supplier, group and commission come from the source row; the year and
						// month are the target's.
						Program._Dat_Tablas.TINCDISTRIBUD.InsertOnSubmit(new TINCDISTRIBUD
						{
							cgroupcomp = Convert.ToInt32(Frm_Padre._Str_GroupComp),
							ccompany = Convert.ToString(_Cmb_CompPara.SelectedValue).Trim(),
							cidincdistribu = _Var_TINCDISTRIBUEX.cidincdistribu,
							cidincdistribud = new _Cls_Consecutivos()._Mtd_IncDisDetalle(_Var_TINCDISTRIBUEX.cidincdistribu),
							cano = Convert.ToInt32(_Cmb_AnoPara.Text),
							cmes = Convert.ToInt32(_Cmb_MesPara.Text),
							cproveedor = item.cproveedor,
							cgrupo = item.cgrupo,
							ccomision = item.ccomision,
							cdateadd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ(),
							cuseradd = Frm_Padre._Str_Use
						});
						// Changes are submitted after each row, so a failure partway through
						// leaves the earlier copies saved.
						Program._Dat_Tablas.SubmitChanges();
					}
				}
			}
		}
    }
}
