/*
 * Reads product levels through CDBUtil and copies each row's code and name into a list of models,
 * in ascending ProductLevelID order.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using POSMySQL.POSControl;
using ClsModel;

namespace ClsService
{
    public class ProductLevelService
    {
        public List<ClsProductLevelModel> getProductLevel(CDBUtil db, MySqlConnection conn, int productLevelID)
        {
            // Passing -1 makes the first condition true for every row, so all levels come back.
            // Any other id, say 3, returns only the rows whose ProductLevelID is 3.
            MySqlCommand command = new MySqlCommand("SELECT * FROM ProductLevel WHERE @id = -1 OR ProductLevelID = @id ORDER BY ProductLevelID");
            command.Parameters.AddWithValue("@id", productLevelID);
            List<ClsProductLevelModel> list = new List<ClsProductLevelModel>();
            foreach (DataRow row in db.List(command, conn).Rows)
            {
                ClsProductLevelModel model = new ClsProductLevelModel();
                // A database null becomes an empty string through DBNull.ToString.
                model.ProductLevelCode = row["ProductLevelCode"].ToString();
                model.ProductLevelName = row["ProductLevelName"].ToString();
                list.Add(model);
            }
            return list;
        }
    }
}
