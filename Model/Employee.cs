/*
 * Holds one employee record in five read-write properties. Each property only stores to and
 * returns its private field, with no checks, so any value is kept as given, including null.
 */
namespace Model
{
    public class Employee
    {
        private int _id;
        private string _name;
        private string _pwd;
        private string _dept;
        private string _position;

        /// <summary>
        /// ID is the key that GetIdentityMapping returns; the other four properties are the keys
        /// that GetBaseFieldMapping returns.
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Password
        {
            get { return _pwd; }
            set { _pwd = value; }
        }

        public string Department
        {
            get { return _dept; }
            set { _dept = value; }
        }

        public string Position
        {
            get { return _position; }
            set { _position = value; }
        }
    }
    
}
