using System.Data;
using Newtonsoft.Json;

namespace PELNEVIK.Libs.Core.Common.Helper
{
    public static class DataTableHelper
    {
        /// <summary>
        /// Builds a DataTable from the JSON text of a list of objects
        /// </summary>
        public static DataTable DeserializeToDataTable(this string json)
        {
            return string.IsNullOrEmpty(json) ? new DataTable() : JsonConvert.DeserializeObject<DataTable>(json) ?? new DataTable();
        }
    }
}
