// Helper of the MoveFunctions and FuelFunctions2 stand-ins: parameterised reads of a car's
// source number and properties (GlobeRSU) through System.Data.SqlClient.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Navigator.Brivetia.Services
{
    internal static class CarData
    {
        internal static SqlCommand Command(SqlConnection connection, string sql, params object[] values)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                object v = values[i];
                SqlParameter p = command.Parameters.Add("@p" + i,
                    v is int ? SqlDbType.Int : v is DateTime ? SqlDbType.DateTime : SqlDbType.NVarChar);
                if (p.SqlDbType == SqlDbType.NVarChar) p.Size = 4000;
                p.Value = v ?? DBNull.Value;
            }
            return command;
        }

        internal static object Scalar(string connectionString, string sql, params object[] values)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand command = Command(connection, sql, values))
                {
                    object result = command.ExecuteScalar();
                    return result == DBNull.Value ? null : result;
                }
            }
        }

        /// <summary>The car's Car_SourceNumber; null for an unknown garage number or none set.</summary>
        internal static int? GetSourceNumber(string globe, string garageNumber)
        {
            object v = Scalar(globe,
                "SELECT [Car_SourceNumber] FROM [dbo].[Cars] WHERE [Car_GarageNumber] = @p0", garageNumber);
            return v == null ? (int?)null : Convert.ToInt32(v);
        }

        /// <summary>The value of the car property with this AppProperty_Code, or null.</summary>
        internal static string GetCarProperty(string globe, string garageNumber, string code)
        {
            object v = Scalar(globe,
                "SELECT [v].[ValueElementProperty_Value] FROM [dbo].[Cars] AS [c] " +
                "INNER JOIN [dbo].[ValueElementProperties] AS [v] ON [v].[Element_ID] = [c].[Element_ID] " +
                "INNER JOIN [dbo].[AppProperties] AS [a] ON [a].[AppProperty_ID] = [v].[AppProperty_ID] " +
                "WHERE [c].[Car_GarageNumber] = @p0 AND [a].[AppProperty_Code] = @p1",
                garageNumber, code);
            string s = v == null ? null : v.ToString().Trim();
            return string.IsNullOrEmpty(s) ? null : s;
        }

        internal static decimal? ToDecimal(string s)
        {
            decimal d;
            if (s != null && decimal.TryParse(s.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                return d;
            return null;
        }
    }
}
