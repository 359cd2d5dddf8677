/*
 * Forwards employee inserts and paged list requests to DAL.Employee, adding no checks of its own.
 */
namespace BLL {
    using System.Collections.Generic;
    
    public class Employee {
        public static bool Insert(Model.Employee employee) {
            return DAL.Employee.Insert(employee);
        }
        
        /// <summary>
        /// TotalCount is set by DAL.Employee.GetList and returned with its page.
        /// </summary>
        public static List<Model.Employee> GetList(int PageSize, int CurrentPageIndex, out int TotalCount) {
            return DAL.Employee.GetList(PageSize, CurrentPageIndex, out TotalCount);
        }
    }
}
