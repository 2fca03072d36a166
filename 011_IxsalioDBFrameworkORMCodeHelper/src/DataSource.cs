/*
 * Holds a key paired with a connection string, and saves or loads an array of these through
 * ConfigSerializer. Deserialize copies the loaded array into a new List, so callers get a list
 * they can change.
 */
using System;
using System.Collections.Generic;

namespace Ixsalio.DBFramework.ORMCodeHelper
{
    [Serializable]
    public class DataSource
    {
        private string _connectionString;
        private string _key;

        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }

        public string ConnectionString
        {
            get
            {
                return _connectionString;
            }
            set
            {
                _connectionString = value;
            }
        }

        public static void Serialize(string filePath, DataSource[] dataSources)
        {
            ConfigSerializer.Serialize(filePath, dataSources);
        }

        public static List<DataSource> Deserialize(string filePath)
        {
            object obj = ConfigSerializer.Deserialize(filePath, typeof(DataSource[]));

            List<DataSource> list = new List<DataSource>();

            // A null result gives an empty list instead of null, so callers can loop without
            // checking.
            if (obj == null)
                return list;

            // If the loaded object is not a DataSource array, the as cast yields null and AddRange
            // throws ArgumentNullException.
            list.AddRange((obj as DataSource[]));
            return list;
        }


    }
}
