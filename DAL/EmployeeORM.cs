/*
 * Builds Employee SQL from Model.EmployeeMapping, treating each key as a Model.Employee property
 * name and each value as a column name, and moves values between them by reflection. Add writes
 * the base fields; GetList reads identity fields followed by base fields.
 */
namespace DAL {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Mapping = Model.EmployeeMapping;

    public class EmployeeORM {
        public static bool Add(Model.Employee employee) {
            Dictionary<string, string> fields = Mapping.GetBaseFieldMapping();
            // Placeholder @pi pairs with the i-th key, and one dictionary's Keys and Values
            // enumerate in matching order, so columns, placeholders and values line up.
            return SqlHelper.Run("INSERT INTO " + Mapping.GetTableName() + " (" + string.Join(", ", fields.Values) + ") VALUES ("
                + string.Join(", ", fields.Keys.Select((key, i) => "@p" + i)) + ") RETURNING 1",
                fields.Keys.Select(key => typeof(Model.Employee).GetProperty(key).GetValue(employee)).ToArray()).Count == 1;
        }

        public static List<Model.Employee> GetList(int PageSize, int CurrentCount, out int TotalCount) {
            List<KeyValuePair<string, string>> fields = Mapping.GetIdentityMapping().Concat(Mapping.GetBaseFieldMapping()).ToList();
            TotalCount = (int)(long)SqlHelper.Run("SELECT COUNT(*) FROM " + Mapping.GetTableName())[0][0];
            // Identity fields come first, so fields[0] is the sort column; CurrentCount is a raw
            // row offset, not a page number.
            return SqlHelper.Run("SELECT " + string.Join(", ", fields.Select(field => field.Value)) + " FROM " + Mapping.GetTableName()
                + " ORDER BY " + fields[0].Value + " LIMIT @p0 OFFSET @p1", PageSize, CurrentCount).Select(row => {
                    Model.Employee employee = new Model.Employee();
                    for (int i = 0; i < fields.Count; i++) {
                        PropertyInfo property = typeof(Model.Employee).GetProperty(fields[i].Key);
                        // SQLite returns integers as long, so ChangeType converts to the
                        // property's type; DBNull becomes null.
                        property.SetValue(employee, row[i] is DBNull ? null : Convert.ChangeType(row[i], property.PropertyType));
                    }
                    return employee;
                }).ToList();
        }
    }
}
