/*
 * Adds two employees through BLL.Employee and one through BLL.EmployeeORM, then prints up to ten
 * listed by each with the total, passing 1 and then 0 as the second argument.
 */
#:project ../Backend.csproj
using System;

BLL.Employee.Insert(new Model.Employee { Name = "Ann" });
BLL.Employee.Insert(new Model.Employee { Name = "Bob" });
BLL.EmployeeORM.Add(new Model.Employee { Name = "Cy" });
foreach (Model.Employee employee in BLL.Employee.GetList(10, 1, out int total)) {
    Console.WriteLine(employee.ID + " " + employee.Name + " of " + total);
}
foreach (Model.Employee employee in BLL.EmployeeORM.GetList(10, 0, out int total)) {
    Console.WriteLine(employee.ID + " " + employee.Name + " of " + total);
}
