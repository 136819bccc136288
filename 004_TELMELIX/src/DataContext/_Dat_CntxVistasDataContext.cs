/*
 * Gives one LINQ to SQL table per view entity; queries built on these properties run against the
 * database named by the connection string, with columns mapped from the attributes on the entity
 * classes.
 */
namespace TELMELIX.DataContext {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// The read-only context of the views the forms read (the VST_* entities of this folder).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="TELMELIX")]
	public partial class _Dat_CntxVistasDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Static, so every context shares one attribute-based mapping model instead of rebuilding
		/// it per instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// The string goes to DataContext unchanged; no connection opens until a query runs.
		/// </summary>
		public _Dat_CntxVistasDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// GetTable only gives a query source; rows are read when the query is enumerated, the same
		/// for each view property below.
		/// </summary>
		public System.Data.Linq.Table<VST_CHEQUES_EMITIDOS> VST_CHEQUES_EMITIDOS {
			get {
				return this.GetTable<VST_CHEQUES_EMITIDOS>();
			}
		}
		
		public System.Data.Linq.Table<VST_INC_DISTRIBU_D> VST_INC_DISTRIBU_D {
			get {
				return this.GetTable<VST_INC_DISTRIBU_D>();
			}
		}
		
		public System.Data.Linq.Table<VST_INC_MARCF_D> VST_INC_MARCF_D {
			get {
				return this.GetTable<VST_INC_MARCF_D>();
			}
		}
		
		public System.Data.Linq.Table<VST_INC_SI_D> VST_INC_SI_D {
			get {
				return this.GetTable<VST_INC_SI_D>();
			}
		}
		
		public System.Data.Linq.Table<VST_REPOSICIONES_DET> VST_REPOSICIONES_DET {
			get {
				return this.GetTable<VST_REPOSICIONES_DET>();
			}
		}
		
		public System.Data.Linq.Table<VST_REPOS_ANTI_COUNT> VST_REPOS_ANTI_COUNT {
			get {
				return this.GetTable<VST_REPOS_ANTI_COUNT>();
			}
		}
	}
}
