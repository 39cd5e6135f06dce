using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

/// <summary>
/// The data layer: opens the database named by the DSN setting in Web.config. Values are bound
/// to the parameters @p0, @p1, ... in the order given.
/// </summary>
public class DataAccess
{
    static SqliteConnection Open()
    {
        var connection = new SqliteConnection(ConfigurationManager.AppSettings["DSN"]);
        connection.Open();
        return connection;
    }

    static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
    {
        var command = new SqliteCommand(sql, connection);
        for (int i = 0; i < values.Length; i++)
            command.Parameters.AddWithValue("@p" + i, values[i]);
        return command;
    }

    /// <summary>Runs a query and returns its rows.</summary>
    public DataTable Select(string sql, params object[] values)
    {
        using (var connection = Open())
        using (var adapter = new SqliteDataAdapter(Command(connection, sql, values)))
        {
            var table = new DataTable();
            adapter.Fill(table);
            return table;
        }
    }

    /// <summary>Runs a statement and returns the number of rows it changed.</summary>
    public int Execute(string sql, params object[] values)
    {
        using (var connection = Open())
            return Command(connection, sql, values).ExecuteNonQuery();
    }

    /// <summary>Runs a query and returns the first column of its first row.</summary>
    public object Scalar(string sql, params object[] values)
    {
        using (var connection = Open())
            return Command(connection, sql, values).ExecuteScalar();
    }
}
