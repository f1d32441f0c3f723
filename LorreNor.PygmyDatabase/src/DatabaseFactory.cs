using System;

namespace LorreNor.PygmyDatabase
{
    public static class DatabaseFactory
    {
        /// <summary>
        /// Создает базу в памяти.
        /// </summary>
        public static IDatabaseManagement CreateNewDatabase(string name)
        {
            // The ID is a fresh random Guid, so two databases with the same name still differ.
            return new Database(name, Guid.NewGuid());
        }

        /// <summary>
        /// Создает базу в памяти без ID для последующей загрузки из потока или файла.
        /// </summary>
        public static IDatabaseManagement CreateDatabaseForLoad(string name)
        {
            return new Database(name, Guid.Empty);
        }
    }
}
