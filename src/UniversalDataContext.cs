/*
 * Provides LINQ to SQL access to the database named Universal, exposing typed tables for sources
 * and the two ZigBee measure kinds, plus one table-valued function for fuel history.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Reflection;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Universal")]
	public class UniversalDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Built once from the mapping attributes and shared by every instance that does not supply
		/// its own mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the "UniversalConnectionString" entry from the application configuration.
		/// </summary>
		public UniversalDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["UniversalConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public UniversalDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public UniversalDataContext(IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public UniversalDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public UniversalDataContext(IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each read returns the context's table for that entity type, and queries on it run
		/// against the database when enumerated.
		/// </summary>
		public Table<Source> Sources
		{
			get
			{
				return this.GetTable<Source>();
			}
		}
		
		public Table<ZigBeeMeasure> ZigBeeMeasures
		{
			get
			{
				return this.GetTable<ZigBeeMeasure>();
			}
		}
		
		public Table<ZigBeeSensorMeasure> ZigBeeSensorMeasures
		{
			get
			{
				return this.GetTable<ZigBeeSensorMeasure>();
			}
		}
		
		/// <summary>
		/// Composable, so the returned query can be filtered or joined further before it runs, and
		/// the extra LINQ operators become SQL around the function call. Null arguments are passed
		/// as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Fuel_SelectHistory", IsComposable=true)]
		public IQueryable<Fuel_SelectHistoryResult> Fuel_SelectHistory([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p_SourceNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(32)")] string p_PortCode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_BeginPeriod, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_EndPeriod)
		{
			return this.CreateMethodCallQuery<Fuel_SelectHistoryResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_SourceNumber, p_PortCode, p_BeginPeriod, p_EndPeriod);
		}
	}
}
