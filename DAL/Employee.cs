/*
 * Reads and writes Employee rows with fixed SQL through SqlHelper, mapping each result row to
 * Model.Employee by column position.
 */
namespace DAL {
    using System.Collections.Generic;
    using System.Linq;

    public class Employee {
        public static bool Insert(Model.Employee employee) {
            // RETURNING ID makes a stored insert yield one row, so a count of 1 means success.
            return SqlHelper.Run("INSERT INTO Employee (Name, Password, Department, Position) VALUES (@p0, @p1, @p2, @p3) RETURNING ID",
                employee.Name, employee.Password, employee.Department, employee.Position).Count == 1;
        }

        public static List<Model.Employee> GetList(int PageSize, int CurrentPageIndex, out int TotalCount) {
            TotalCount = (int)(long)SqlHelper.Run("SELECT COUNT(*) FROM Employee")[0][0];
            // CurrentPageIndex counts from 1: size 2, page 2 gives offset 2, so the third and
            // fourth rows by ID.
            return SqlHelper.Run("SELECT ID, Name, Password, Department, Position FROM Employee ORDER BY ID LIMIT @p0 OFFSET @p1", PageSize, (CurrentPageIndex - 1) * PageSize)
                .Select(row => new Model.Employee { ID = (int)(long)row[0], Name = row[1] as string, Password = row[2] as string, Department = row[3] as string, Position = row[4] as string })
                .ToList();
        }
    }
}
