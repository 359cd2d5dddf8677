/*
 * Forwards employee adds and paged list requests to DAL.EmployeeORM, returning its results as
 * given.
 */
namespace BLL {
    using System.Collections.Generic;
    
    public class EmployeeORM {
        public static bool Add(Model.Employee employee) {
            return DAL.EmployeeORM.Add(employee);
        }
        
        /// <summary>
        /// PageSize and CurrentCount pass to DAL.EmployeeORM.GetList as is, which also sets
        /// TotalCount.
        /// </summary>
        public static List<Model.Employee> GetList(int PageSize, int CurrentCount, out int TotalCount) {
            return DAL.EmployeeORM.GetList(PageSize, CurrentCount, out TotalCount);
        }
    }
}
