// Stand-in for Entity Framework 6, whose stores do not load here (see README):
// keeps each DbSet in the SQLite table of the set's name, through Mono.Data.Sqlite.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.Entity
{
    public class DbContext : IDisposable
    {
        readonly SqliteConnection connection;
        readonly List<Func<int>> saves = new List<Func<int>>();

        public DbContext(string nameOrConnectionString)
        {
            connection = new SqliteConnection(ConfigurationManager.ConnectionStrings[nameOrConnectionString.Replace("name=", "")].ConnectionString);
            connection.Open();
            foreach (var property in GetType().GetProperties().Where(p => p.PropertyType.Name == "DbSet`1"))
            {
                object set = Activator.CreateInstance(property.PropertyType, connection, property.Name);
                saves.Add((Func<int>)Delegate.CreateDelegate(typeof(Func<int>), set, "Save"));
                property.SetValue(this, set, null);
            }
        }

        public int SaveChanges()
        {
            return saves.Sum(save => save());
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }

    public class DbSet<T> : IEnumerable<T> where T : class, new()
    {
        readonly SqliteConnection connection;
        readonly string table;
        readonly List<T> added = new List<T>(), found = new List<T>();
        static readonly Reflection.PropertyInfo[] properties = typeof(T).GetProperties();
        static readonly Reflection.PropertyInfo key = properties.FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute), true));

        public DbSet(SqliteConnection connection, string table)
        {
            this.connection = connection;
            this.table = table;
        }

        public void Add(T entity)
        {
            added.Add(entity);
        }

        /// <summary>
        /// This stub always queries the table, unlike Entity Framework, which first returns an
        /// entity the context already tracks.
        /// </summary>
        public T Find(params object[] keyValues)
        {
            T entity = Query(" WHERE " + key.Name + " = @p0", keyValues).FirstOrDefault();
            if (entity != null)
                found.Add(entity);
            return entity;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Query("").GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public int Save()
        {
            string columns = string.Join(", ", properties.Select(p => p.Name));
            string values = string.Join(", ", properties.Select((p, i) => "@p" + i));
            string sets = string.Join(", ", properties.Select((p, i) => p.Name + " = @p" + i));
            foreach (T entity in added)
                Command("INSERT INTO " + table + " (" + columns + ") VALUES (" + values + ")", Values(entity)).ExecuteNonQuery();
            foreach (T entity in found)
                Command("UPDATE " + table + " SET " + sets + " WHERE " + key.Name + " = @p" + Array.IndexOf(properties, key), Values(entity)).ExecuteNonQuery();
            int count = added.Count + found.Count;
            added.Clear();
            return count;
        }

        IEnumerable<object> Values(T entity)
        {
            return properties.Select(p => p.GetValue(entity, null));
        }

        SqliteCommand Command(string sql, IEnumerable<object> values)
        {
            var command = new SqliteCommand(sql, connection);
            int i = 0;
            foreach (object value in values)
                command.Parameters.AddWithValue("@p" + i++, value);
            return command;
        }

        List<T> Query(string where, params object[] values)
        {
            var entities = new List<T>();
            using (var reader = Command("SELECT * FROM " + table + where, values).ExecuteReader())
                while (reader.Read())
                {
                    var entity = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                        typeof(T).GetProperty(reader.GetName(i)).SetValue(entity, reader.IsDBNull(i) ? null : reader.GetValue(i), null);
                    entities.Add(entity);
                }
            return entities;
        }
    }
}
