/*
 * Describes how Employee is stored in a table: the table name, then two dictionaries that split
 * its properties into the identity column and the other columns. Each call builds a new
 * dictionary, so a caller can change the result without changing what later calls return.
 */
using System.Collections.Generic;
using System.Data.SqlClient;//和数据库操作顺利的方法都在这里://面向系统的访问方法
using System.Data;//操作数据库常用的三个核心类都在这里//数据适配器/数据库操作sql语句/数据库表的数据集





//根据数据表的字段设置Model相应的属性；约定：数据表字段的名字与对应实体的属性名相同



namespace Model
{
    public class EmployeeMapping
    {
        public static string GetTableName()
        {
            return "Employee";
        }

        public static Dictionary<string, string> GetIdentityMapping()
        {
            Dictionary<string, string> mapping = new Dictionary<string, string>();
            mapping.Add("ID", "ID");
            return mapping;
        }

        /// <summary>
        /// ID is left out here because GetIdentityMapping returns it on its own; adding the same
        /// key twice in one list makes Add throw ArgumentException.
        /// </summary>
        public static Dictionary<string, string> GetBaseFieldMapping()
        {
            Dictionary<string, string> mapping = new Dictionary<string, string>();
            mapping.Add("Name", "Name");
            mapping.Add("Password", "Password");
            mapping.Add("Department", "Department");
            mapping.Add("Position", "Position");
            return mapping;
        }
    }
}
