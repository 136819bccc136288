/*
 * Plain data holder for one grid filter entry: six read-write properties, each a direct
 * pass-through to its private field with no checks, so null strings and any enum value are stored
 * as given. Seleccionar reads and writes _Mbol_Comparar. The constructor sets nothing, leaving
 * false, null and the enum's default value.
 */
using TELMELIX;

namespace TELMELIX.Controles
{
	public class FiltroGrid
	{
		private bool _Mbol_Comparar;

		private string _Mstr_Titulo;

		private string _Mstr_Descripcion;

		private _Enu_MultifiltroTipos _Mn_tipoFiltro;

		private string _Mstr_Nombre;

		private string _Mstr_Valor;

		public bool Seleccionar
		{
			get
			{
				return this._Mbol_Comparar;
			}
			set
			{
				this._Mbol_Comparar = value;
			}
		}

		public string Titulo
		{
			get
			{
				return this._Mstr_Titulo;
			}
			set
			{
				this._Mstr_Titulo = value;
			}
		}

		public string Descripcion
		{
			get
			{
				return this._Mstr_Descripcion;
			}
			set
			{
				this._Mstr_Descripcion = value;
			}
		}

		public _Enu_MultifiltroTipos Tipo
		{
			get
			{
				return this._Mn_tipoFiltro;
			}
			set
			{
				this._Mn_tipoFiltro = value;
			}
		}

		public string Nombre
		{
			get
			{
				return this._Mstr_Nombre;
			}
			set
			{
				this._Mstr_Nombre = value;
			}
		}

		public string Valor
		{
			get
			{
				return this._Mstr_Valor;
			}
			set
			{
				this._Mstr_Valor = value;
			}
		}

		public FiltroGrid()
		{
		}
	}
}
