/*
 * Checks that rows written by one data path read back intact through the other, each test on its
 * own temporary database built from Employee.sql.
 */
namespace Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Xunit;

    public class EmployeeTests {
        public EmployeeTests() {
            // xUnit builds a new instance per test, so each test starts from an empty table, which
            // the expected IDs rely on.
            Environment.SetEnvironmentVariable("BACKEND_DB", "Data Source=" + System.IO.Path.GetTempFileName());
            DAL.SqlHelper.Run(System.IO.File.ReadAllText(AppContext.BaseDirectory + "../../../../Employee.sql"));
        }

        private static void Store(Func<Model.Employee, bool> store) {
            for (int i = 1; i <= 5; i++) {
                // Password alternates between empty and null so both must come back distinct.
                Assert.True(store(new Model.Employee { Name = "N" + i, Password = i % 2 == 0 ? "" : null, Department = "D", Position = "P" + i }));
            }
        }

        private static void AssertPage(List<Model.Employee> list, int total, params int[] ids) {
            Assert.Equal(5, total);
            Assert.Equal(ids.Select(i => (i, "N" + i, i % 2 == 0 ? "" : null, "D", "P" + i)), list.Select(e => (e.ID, e.Name, e.Password, e.Department, e.Position)));
        }

        [Fact]
        public void AddThenGetListReturnsPageCountedFromOne() {
            Store(BLL.EmployeeORM.Add);
            // Page 2 of size 2 skips two rows; page 4 skips six, past all five.
            AssertPage(BLL.Employee.GetList(2, 2, out int total), total, 3, 4);
            AssertPage(BLL.Employee.GetList(2, 4, out total), total);
        }

        [Fact]
        public void InsertThenOrmGetListSkipsCurrentCountRows() {
            Store(BLL.Employee.Insert);
            // Offset 3 leaves rows 4 and 5; offset 6 leaves none.
            AssertPage(BLL.EmployeeORM.GetList(2, 3, out int total), total, 4, 5);
            AssertPage(BLL.EmployeeORM.GetList(2, 6, out total), total);
        }
    }
}
