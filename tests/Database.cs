using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A fresh database for each test, made from the shipped schema in a folder of its own.
    /// </summary>
    public abstract class Database
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../.."));

        protected Database()
        {
            string folder = Path.Combine(Path.GetTempPath(), "school-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path.Combine(folder, "School.db")))
            {
                conn.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(Root, "Front/App_Data/School.sql")), conn).ExecuteNonQuery();
            }
        }
    }
}
